namespace EvteTo.Hv {
   using System;
   using System.Collections.Generic;
   using System.ServiceModel;
   using EvteTo.Hv;

   /**
    * <i><b> For EvteTo View API service. Data associated with a customization spec
    * in Virtual Center.</b></i>
    *
    * @since 6.0
    * @sourcename CustomizationSpec
    * @sourceversion 6.0.0.0
    */
   public class CustomizationSpecService {
      /**
       * Defines metadata helper for type 'CustomizationSpecIncompatibleReasons'.
       * 
       */
      public class CustomizationSpecIncompatibleReasonsHelper {
         private CustomizationSpecIncompatibleReasons vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type
          * CustomizationSpecIncompatibleReasons.
          */
         public IDictionary<string, object> updates;

         /**
          * Creates an unassociated metadata helper for type
          * {@link CustomizationSpecIncompatibleReasons} with an initialized
          * {@link EvteTo.Hv.CustomizationSpecService.CustomizationSpecIncompatibleReasonsHelper#getDataObject} and
          * null prefix.
          */
         public CustomizationSpecIncompatibleReasonsHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link CustomizationSpecIncompatibleReasons}.
          */
         public CustomizationSpecIncompatibleReasonsHelper(CustomizationSpecIncompatibleReasons vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link CustomizationSpecIncompatibleReasons}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public CustomizationSpecIncompatibleReasonsHelper(CustomizationSpecIncompatibleReasons vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            // A null prefix becomes the empty string, so keys built from it never begin with a
            // null segment and need no null check later.
            this.prefix = (prefix == null) ? "" : prefix;
            // Passing null gives this helper a private map; passing a shared map makes every
            // change recorded here visible to whoever owns that map.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the CustomizationSpecIncompatibleReasonsHelper 
          * class using {@link CustomizationSpecIncompatibleReasons}.
          * 
          * @return CustomizationSpecIncompatibleReasons
          */
         public static CustomizationSpecIncompatibleReasons create() {
            // No nested objects are filled in here; this type holds only flag values read through
            // the getters below.
            CustomizationSpecIncompatibleReasons vlsi = new CustomizationSpecIncompatibleReasons();
            return vlsi;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            // Null again yields a fresh private map, so any changes recorded before this call are
            // no longer visible through this helper.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link CustomizationSpecIncompatibleReasons} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link CustomizationSpecIncompatibleReasons} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link CustomizationSpecIncompatibleReasons}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return CustomizationSpecIncompatibleReasons
          */
         public CustomizationSpecIncompatibleReasons getDataObject() {
            // The same instance the helper wraps is returned, not a copy, so later changes through
            // the helper still show up in it.
            return vlsi;
         }
         
         public bool getDhcpNotConfigured() {
            return vlsi.DhcpNotConfigured;
         }
         
         public bool getNotWindows() {
            return vlsi.NotWindows;
         }
      }
      
      /**
       * Defines metadata helper for type 'CustomizationSpecData'.
       * 
       */
      public class CustomizationSpecDataHelper {
         private CustomizationSpecData vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type CustomizationSpecData.
          */
         public IDictionary<string, object> updates;
         private CustomizationSpecIncompatibleReasonsHelper wrappedIncompatibleReasons;

         /**
          * Creates an unassociated metadata helper for type
          * {@link CustomizationSpecData} with an initialized
          * {@link EvteTo.Hv.CustomizationSpecService.CustomizationSpecDataHelper#getDataObject} and null
          * prefix.
          */
         public CustomizationSpecDataHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link CustomizationSpecData}.
          */
         public CustomizationSpecDataHelper(CustomizationSpecData vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link CustomizationSpecData}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public CustomizationSpecDataHelper(CustomizationSpecData vlsi, string prefix, IDictionary<string, object> updates) {
            // The data object is kept by reference; this helper and any other holder of it see the
            // same changes.
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            // When a parent helper passes its own map, nested changes land in that one map under
            // prefixed keys.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the CustomizationSpecDataHelper 
          * class using {@link CustomizationSpecData}.
          * 
          * @return CustomizationSpecData
          */
         public static CustomizationSpecData create() {
            CustomizationSpecData vlsi = new CustomizationSpecData();
            // The nested reasons object is created up front, so a helper built from create() never
            // returns null from getIncompatibleReasonsHelper.
            vlsi.IncompatibleReasons = CustomizationSpecIncompatibleReasonsHelper.create();
            return vlsi;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link CustomizationSpecData} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link CustomizationSpecData} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link CustomizationSpecData}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return CustomizationSpecData
          */
         public CustomizationSpecData getDataObject() {
            return vlsi;
         }
         
         public string getName() {
            return vlsi.Name;
         }
         
         public string getDescription() {
            return vlsi.Description;
         }
         
         public string getGuestOS() {
            return vlsi.GuestOS;
         }
         
         /**
          * A helper for CustomizationSpecIncompatibleReasons.
          */
         public CustomizationSpecIncompatibleReasonsHelper getIncompatibleReasonsHelper() {
            // A data object supplied by the caller may lack its reasons object; null is returned
            // then rather than building one.
            if (vlsi.IncompatibleReasons == null) {
               return null;
            }
            // The nested helper is built once and cached, so repeated calls share one helper and
            // one prefix.
            if (wrappedIncompatibleReasons == null) {
               // The child prefix ends with a dot, so a child key reads for example
               // "incompatibleReasons.x" under an empty parent prefix.
               wrappedIncompatibleReasons = new CustomizationSpecIncompatibleReasonsHelper(vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
            }
            return wrappedIncompatibleReasons;
         }

         /**
          * Tracks updates made via the metadata helper to values in the 
          * returned {@link EvteTo.Hv.CustomizationSpecIncompatibleReasons CustomizationSpecIncompatibleReasons}.
          * 
          * @param value
          * A {@link EvteTo.Hv.CustomizationSpecIncompatibleReasons CustomizationSpecIncompatibleReasons} to use when 
          * returning the associated value.
          */
         public void setIncompatibleReasons(CustomizationSpecIncompatibleReasons value) {
            vlsi.IncompatibleReasons = value;
            wrappedIncompatibleReasons = null;
            // The key has no trailing dot because it names this field itself, for example
            // "incompatibleReasons" with an empty prefix.
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
         }

         /**
          * Tracks updates made via the metadata helper to values in the helper's
          * CustomizationSpecIncompatibleReasons value.
          * 
          * @param value
          * A {@link CustomizationSpecIncompatibleReasonsHelper} to use when 
          * returning the associated value.
          */
         public void setIncompatibleReasonsHelper(CustomizationSpecIncompatibleReasonsHelper value) {
            // A null value throws here, before the data object or the map is touched.
            vlsi.IncompatibleReasons = value.getDataObject();
            // The map stores the data object, not the helper, so readers of the map get the raw
            // value.
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
            // The cached helper is replaced, so a previously returned nested helper no longer
            // reflects this object's field.
            wrappedIncompatibleReasons = new CustomizationSpecIncompatibleReasonsHelper(
               vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
            // The new cached helper records under "incompatibleReasons." in this helper's map; the
            // supplied helper keeps its own map.
            wrappedIncompatibleReasons.setUpdates(updates);
         }
      }
      
      /**
       * Defines metadata helper for type 'CustomizationSpecInfo'.
       * 
       */
      public class CustomizationSpecInfoHelper {
         private CustomizationSpecInfo vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type CustomizationSpecInfo.
          */
         public IDictionary<string, object> updates;
         private CustomizationSpecDataHelper wrappedCustomizationSpecData;

         /**
          * Creates an unassociated metadata helper for type
          * {@link CustomizationSpecInfo} with an initialized
          * {@link EvteTo.Hv.CustomizationSpecService.CustomizationSpecInfoHelper#getDataObject} and null
          * prefix.
          */
         public CustomizationSpecInfoHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link CustomizationSpecInfo}.
          */
         public CustomizationSpecInfoHelper(CustomizationSpecInfo vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link CustomizationSpecInfo}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public CustomizationSpecInfoHelper(CustomizationSpecInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the CustomizationSpecInfoHelper 
          * class using {@link CustomizationSpecInfo}.
          * 
          * @return CustomizationSpecInfo
          */
         public static CustomizationSpecInfo create() {
            CustomizationSpecInfo vlsi = new CustomizationSpecInfo();
            // Filling the nested data object means the default constructor gives a full tree:
            // info, data and incompatible reasons.
            vlsi.CustomizationSpecData = CustomizationSpecDataHelper.create();
            return vlsi;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link CustomizationSpecInfo} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link CustomizationSpecInfo} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link CustomizationSpecInfo}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return CustomizationSpecInfo
          */
         public CustomizationSpecInfo getDataObject() {
            return vlsi;
         }
         
         public CustomizationSpecId getId() {
            return vlsi.Id;
         }
         
         /**
          * A helper for CustomizationSpecData.
          */
         public CustomizationSpecDataHelper getCustomizationSpecDataHelper() {
            // Null is returned when the wrapped info has no data object; nothing is created on
            // demand.
            if (vlsi.CustomizationSpecData == null) {
               return null;
            }
            if (wrappedCustomizationSpecData == null) {
               // With an empty prefix, nested keys read for example
               // "customizationSpecData.incompatibleReasons" when the child helper reports its own
               // nested field.
               wrappedCustomizationSpecData = new CustomizationSpecDataHelper(vlsi.CustomizationSpecData, prefix + "customizationSpecData.", updates);
            }
            return wrappedCustomizationSpecData;
         }

         /**
          * Tracks updates made via the metadata helper to values in the 
          * returned {@link EvteTo.Hv.CustomizationSpecData CustomizationSpecData}.
          * 
          * @param value
          * A {@link EvteTo.Hv.CustomizationSpecData CustomizationSpecData} to use when 
          * returning the associated value.
          */
         public void setCustomizationSpecData(CustomizationSpecData value) {
            vlsi.CustomizationSpecData = value;
            wrappedCustomizationSpecData = null;
            // Each call overwrites the same key, so the map holds only the latest value for this
            // field.
            updates[prefix + "customizationSpecData"] = vlsi.CustomizationSpecData;
         }

         /**
          * Tracks updates made via the metadata helper to values in the helper's
          * CustomizationSpecData value.
          * 
          * @param value
          * A {@link CustomizationSpecDataHelper} to use when 
          * returning the associated value.
          */
         public void setCustomizationSpecDataHelper(CustomizationSpecDataHelper value) {
            // A null value throws here before any state changes.
            vlsi.CustomizationSpecData = value.getDataObject();
            updates[prefix + "customizationSpecData"] = vlsi.CustomizationSpecData;
            // Replacing the cache means getCustomizationSpecDataHelper returns a new helper over
            // the adopted object from now on.
            wrappedCustomizationSpecData = new CustomizationSpecDataHelper(
               vlsi.CustomizationSpecData, prefix + "customizationSpecData.", updates);
            wrappedCustomizationSpecData.setUpdates(updates);
         }
      }

      /**
       * Get a helper for CustomizationSpecIncompatibleReasons.
       * 
       * @return CustomizationSpecIncompatibleReasonsHelper
       * <p>Structure containing the available metadata for CustomizationSpecIncompatibleReasons.</p>       
       */
      public CustomizationSpecIncompatibleReasonsHelper getCustomizationSpecIncompatibleReasonsHelper() {
         // Each call returns a new, unlinked helper with its own map; nothing is shared between
         // calls.
         return new CustomizationSpecIncompatibleReasonsHelper();
      }
      /**
       * Get a helper for CustomizationSpecData.
       * 
       * @return CustomizationSpecDataHelper
       * <p>Structure containing the available metadata for CustomizationSpecData.</p>       
       */
      public CustomizationSpecDataHelper getCustomizationSpecDataHelper() {
         return new CustomizationSpecDataHelper();
      }
      /**
       * Get a helper for CustomizationSpecInfo.
       * 
       * @return CustomizationSpecInfoHelper
       * <p>Structure containing the available metadata for CustomizationSpecInfo.</p>       
       */
      public CustomizationSpecInfoHelper getCustomizationSpecInfoHelper() {
         return new CustomizationSpecInfoHelper();
      }

      /**
       * Retrieve the CustomizationSpec available on a virtual center.
       * @param virtualCenter Id of the virtual center.
       * @return Information about customization spec present on the virtual center.
       * @since 6.0
       */
      public CustomizationSpecInfo[] CustomizationSpec_List(Services service, VirtualCenterId virtualCenter) {return service.CustomizationSpec.CustomizationSpec_List(virtualCenter);
      }
     
      /**
       * Returns an instance of {@link ManagedObjectReference} used to
       * initialize ManagedObjectReference fields with pointers to the
       * CustomizationSpec service.
       *
       * @sampledescription Set the service MoRef with the right service
       * @sample
       * <code>
       * params.mob = service.getMob();
       * </code>
       *
       * @return {@link ManagedObjectReference} type MoRef of the CustomizationSpec service.
       */
      public ManagedObjectReference getMob() {
         // Type and Value are both the service name, so equal references are built on every call.
         return new ManagedObjectReference {Type = "CustomizationSpec", Value = "CustomizationSpec"};
      }
   }
}
