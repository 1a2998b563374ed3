using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
using ViewApi;

namespace EvteTo.Hv {
   /// <summary>
   /// Thin wrapper over the policies endpoint. Every call passes straight through to
   /// service.Policies.
   /// </summary>
   public  class PoliciesService  {



    /**
    * Create a helper class for PoliciesSettings.
    * <P>
    * @param return a {@link PoliciesSettingsHelper}
    */
   public PoliciesSettingsHelper getPoliciesSettingsHelper() {
      return new PoliciesSettingsHelper();
   }
    /**
    * Create a helper class for PoliciesInfo.
    * <P>
    * @param return a {@link PoliciesInfoHelper}
    */
   public PoliciesInfoHelper getPoliciesInfoHelper() {
      return new PoliciesInfoHelper();
   }





   /**
    * Updates the policies for a given resource and set of users or groups.
    * <P>
    * @param resource a {@link com.evteto.vdi.vlsi.xsd._20080825.EntityId}} object
    *    identifying the resource against which policies are being set
    * @param userOrGroup a {@link com.evteto.vdi.vlsi.xsd._20080825.UserOrGroupId}} object
    *    identifying the {@link com.evteto.vdi.vlsi.xsd._20080825.User} or {@link com.evteto.vdi.vlsi.xsd._20080825.Group} object
    *    for which policies are being set.
    * @param updates a {@link com.evteto.vdi.vlsi.xsd._20080825.MapEntry}[] array describing the changes to be made to the
    *        {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesSettings}
    * @throws ObjectNotFoundException Thrown when one or both of the resource
    *    and userOrGroup cannot be resolved.
    */
    public void Policies_Update(
       Services service,
       EntityId  resource,
       UserOrGroupId  userOrGroup,
       MapEntry[] updates) {
       // Only the listed MapEntry keys are sent, unlike Policies_Set, which sends a whole
       // PoliciesSettings object.
       service.Policies.Policies_Update(resource, userOrGroup, updates);
    }

   /**
    * Sets the policies for a given resource and set of users or groups.
    * <P>
    * @param resource a {@link com.evteto.vdi.vlsi.xsd._20080825.EntityId}} object
    *    identifying the resource against which policies are being set
    * @param userOrGroup a {@link com.evteto.vdi.vlsi.xsd._20080825.UserOrGroupId}} object
    *    identifying the {@link com.evteto.vdi.vlsi.xsd._20080825.User} or {@link com.evteto.vdi.vlsi.xsd._20080825.Group} object
    *    for which policies are being set.
    * @param entitlement a {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesSettings} object that indicates the
    *     policies being assigned
    * @throws ObjectNotFoundException Thrown when one or both of the resource
    *    and userOrGroup cannot be resolved.
    */
   public void Policies_Set(
       Services service,
       EntityId  resource,
       UserOrGroupId  userOrGroup,
       PoliciesSettings settings) {
       // Sends the full settings object, so every field in it is submitted, including fields left
       // unset.
       service.Policies.Policies_Set(resource, userOrGroup, settings);
   }

    /**
    * Get the policies for a given resource and set of users or groups.
    * <P>
    * @param resource a {@link com.evteto.vdi.vlsi.xsd._20080825.EntityId}} object
    *    identifying the resource against which policies are being set
    * @param userOrGroup a {@link com.evteto.vdi.vlsi.xsd._20080825.UserOrGroupId}} object
    *    identifying the {@link com.evteto.vdi.vlsi.xsd._20080825.User} or {@link com.evteto.vdi.vlsi.xsd._20080825.Group} object
    *    for which policies are being set.
    * @return a {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesInfo] object that describes
    *    all policies that are related to this resource for
    *    the indicated user or group
    * @throws ObjectNotFoundException Thrown when one or both of the resource
    *    and userOrGroup cannot be resolved.
    */
   public PoliciesInfo Policies_Get(
       Services service,
       EntityId  resource,
       UserOrGroupId  userOrGroup) {
       return service.Policies.Policies_Get(resource, userOrGroup);
   }
   /**
    * Get the policies for a given resource for all users or groups.
    * <P>
    * @param resource a {@link com.evteto.vdi.vlsi.xsd._20080825.EntityId}} object
    *    identifying the resource against which policies are being set
    * @return a {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesInfo]
    *    array that describes all policies configured for
    *    users or groups for this resource
    * @throws ObjectNotFoundException Thrown when one or both of the resource
    *    and user cannot be resolved.
    */
   public PoliciesInfo[] Policies_List(
       Services service,
       EntityId  resource) {
       return service.Policies.Policies_List(resource);
   }

   /**
    * Get the list of policies that apply to unentitled resources.
    * <P>
    * Unentitled resources are those for which the logged in user
    * or groups they belong to are not directly entitled.
    * @return a {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesInfo]
    *    array that describes all unentitled resources.
    */
   public PoliciesInfo[] Policies_ListUnentitledPolicies(
       Services service) {
       return service.Policies.Policies_ListUnentitledPolicies();
   }

   /**
    * Clears unset and overrides policies for the given resource/userOrGroup.
    * <P>
    * @param resource a {@link com.evteto.vdi.vlsi.xsd._20080825.EntityId}} object
    *    identifying the resource against which policies are being set
    * @param userOrGroup a {@link com.evteto.vdi.vlsi.xsd._20080825.UserOrGroupId}} object
    *    identifying the {@link com.evteto.vdi.vlsi.xsd._20080825.User} or {@link com.evteto.vdi.vlsi.xsd._20080825.Group} object
    *    for which policies are being set.
    * @throws ObjectNotFoundException Thrown when one or both of the entitlement
    *    and userOrGroup cannot be resolved.
    */
   public void Policies_Clear(
       Services service,
       EntityId  resource,
       UserOrGroupId  userOrGroup) {
       service.Policies.Policies_Clear(resource, userOrGroup);
   }

   /**
    * returns the Policies Service WSDL's MOID
    * @return Managed Object Reference object
    */
   public ManagedObjectReference getMob() {
      ManagedObjectReference moRef = new ManagedObjectReference();
      // Type and Value are both "Policies", naming the service object itself.
      moRef.Type = "Policies";
      moRef.Value = "Policies";
      return moRef;
   }



    /** Helper class for wrapping PoliciesSettings objects
    * <P>
    * Helper class for PoliciesSettings objects.  This class is provided to make working with
    * certain EJB operations easier.
    *
    * <P>Typically, when performing read like operations, the values returned
    * from the EJB implementation are what we want to operate against.
    * However, when dealing with write-like operations, typically we don't
    * want to write the entire object back down to the EJB since this will
    * may unintentional cause concurrency problems.  Instead, we want only to
    * particular properties that we know we've changed.  PoliciesSettingsHelper
    * makes this easier to do by keeping track of the property changes that
    * are made to PoliciesSettings.  This information can then be gathered and
    * passed to the appropriate update call when we're ready to write out
    * back to the EJB.
    *
    * <P>Read-like operations:
    * <PRE>
    *   PoliciesSettings info = endpoint.get();
    *   PoliciesSettingsHelper infoHelper = new PoliciesSettingsHelper(info);
    * </PRE>
    * <P>
    * Write-like operations:
    * <PRE>
    *   PoliciesSettingsHelper infoHelper = new PoliciesSettingsHelper();
    *   infoHelper.setXXX(newValue);
    *   endpoint.update(infoHelper);
    * </PRE>
    * <P>
    */
   public class PoliciesSettingsHelper  {
      /// <summary>
      /// Setters write through to this object and record the change under prefix plus the field
      /// name.
      /// </summary>
      private PoliciesSettings vlsi;
      /// <summary>
      /// Empty at top level; set to a path such as "userPolicies." when this helper is created by
      /// PoliciesInfoHelper.
      /// </summary>
      private string prefix;
      /// <summary>
      /// May be the same map as the parent PoliciesInfoHelper uses, so nested changes collect in
      /// one place.
      /// </summary>
      public IDictionary<string, object> updates;

      /// <summary>
      /// The allow fields all take the same three strings: "Allow", "Deny" and "Inherit". The
      /// setters do not check for them, so any string is stored and sent.
      /// </summary>
      public readonly string ALLOW_MULTIMEDIA_REDIRECTION_ALLOW = "Allow";
      public readonly string ALLOW_MULTIMEDIA_REDIRECTION_DENY = "Deny";
      public readonly string ALLOW_MULTIMEDIA_REDIRECTION_INHERIT = "Inherit";
      public readonly string ALLOW_USB_ACCESS_ALLOW = "Allow";
      public readonly string ALLOW_USB_ACCESS_DENY = "Deny";
      public readonly string ALLOW_USB_ACCESS_INHERIT = "Inherit";
      public readonly string ALLOW_REMOTE_MODE_ALLOW = "Allow";
      public readonly string ALLOW_REMOTE_MODE_DENY = "Deny";
      public readonly string ALLOW_REMOTE_MODE_INHERIT = "Inherit";
      public readonly string ALLOW_P_CO_IP_HARDWARE_ACCELERATION_ALLOW = "Allow";
      public readonly string ALLOW_P_CO_IP_HARDWARE_ACCELERATION_DENY = "Deny";
      public readonly string ALLOW_P_CO_IP_HARDWARE_ACCELERATION_INHERIT = "Inherit";
      /// <summary>
      /// Priority values run from "Lowest" to "Highest". These are instance fields rather than
      /// constants, so a helper instance is needed to read them.
      /// </summary>
      public readonly string PCOIP_HARDWARE_ACCELERATION_PRIORITY_PRIORITY_LOWEST = "Lowest";
      public readonly string PCOIP_HARDWARE_ACCELERATION_PRIORITY_PRIORITY_LOWER = "Lower";
      public readonly string PCOIP_HARDWARE_ACCELERATION_PRIORITY_PRIORITY_MEDIUM = "Medium";
      public readonly string PCOIP_HARDWARE_ACCELERATION_PRIORITY_PRIORITY_HIGHER = "Higher";
      public readonly string PCOIP_HARDWARE_ACCELERATION_PRIORITY_PRIORITY_HIGHEST = "Highest";

      /**
       * Construct a new helper wrapper around the underlying PoliciesSettings
       *
       */
      public  PoliciesSettingsHelper() : this(create(), null, null) {
      }
      /**
       * Construct a new helper wrapper around the underlying PoliciesSettings
       *
       * @param vlsi the interface object managed by this
       * helper class
       */
      public  PoliciesSettingsHelper(PoliciesSettings vlsi) : this(vlsi, null, null) {
      }

      /**
       * Package private for internal use by helper objects stitched together to
       * multiple levels of object depth
       */
      public  PoliciesSettingsHelper(PoliciesSettings vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         // A supplied map is shared, not copied, which is what lets nested helpers record changes
         // into the parent's map.
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      /**
       * Create a new instance of the managed inteface object
       * @return new instance of PoliciesSettings
       */
      public static PoliciesSettings create() {
         PoliciesSettings vlsi = new PoliciesSettings();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         // Rebinds this helper to another map; changes recorded earlier stay in the old map.
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
/**
       * Get the underlying data object managed by this helper object.
       *
       * Typically, callers will use this method to get the underlying
       * data object to pass to an operation (such as update).
       *
       * @return a PoliciesSettings containing the various attribute values.
       */

      public  PoliciesSettings getDataObject() {
         return vlsi;
      }
       /**
        * Get the value of the <code> allowMultimediaRedirection </code> field.
        * <br> Indicates whether to allow multimedia redirection
       * @return allowMultimediaRedirection {@link java.lang.String} The <code> allowMultimediaRedirection </code> value
       */
      public  string getAllowMultimediaRedirection() {
         return vlsi.AllowMultimediaRedirection;
      }
       /**
        * Set the value of the <code> allowMultimediaRedirection </code> field
        * <br> Indicates whether to allow multimedia redirection
       *
       * @param allowMultimediaRedirection value to set the <code> allowMultimediaRedirection </code> to.
       */
       public  void setAllowMultimediaRedirection(string value) {
          vlsi.AllowMultimediaRedirection = value;
          // Nested under a PoliciesInfoHelper with prefix "userPolicies.", this records the key
          // "userPolicies.allowMultimediaRedirection".
          updates[prefix + "allowMultimediaRedirection"] = vlsi.AllowMultimediaRedirection;
      }
       /**
        * Get the value of the <code> allowUSBAccess </code> field.
        * <br> Indicates whether to allow USB device access
       * @return allowUSBAccess {@link java.lang.String} The <code> allowUSBAccess </code> value
       */
      public  string getAllowUSBAccess() {
         return vlsi.AllowUSBAccess;
      }
       /**
        * Set the value of the <code> allowUSBAccess </code> field
        * <br> Indicates whether to allow USB device access
       *
       * @param allowUSBAccess value to set the <code> allowUSBAccess </code> to.
       */
       public  void setAllowUSBAccess(string value) {
          vlsi.AllowUSBAccess = value;
          updates[prefix + "allowUSBAccess"] = vlsi.AllowUSBAccess;
      }
       /**
        * Get the value of the <code> allowRemoteMode </code> field.
        * <br> Indicates whether to allow access when desktop is not local
       * @return allowRemoteMode {@link java.lang.String} The <code> allowRemoteMode </code> value
       */
      public  string getAllowRemoteMode() {
         return vlsi.AllowRemoteMode;
      }
       /**
        * Set the value of the <code> allowRemoteMode </code> field
        * <br> Indicates whether to allow access when desktop is not local
       *
       * @param allowRemoteMode value to set the <code> allowRemoteMode </code> to.
       */
       public  void setAllowRemoteMode(string value) {
          vlsi.AllowRemoteMode = value;
          updates[prefix + "allowRemoteMode"] = vlsi.AllowRemoteMode;
      }
       /**
        * Get the value of the <code> allowPCoIPHardwareAcceleration </code> field.
        * <br> Indicates whether to allow use of PCoIP H.264 hardware encoding
       * @return allowPCoIPHardwareAcceleration {@link java.lang.String} The <code> allowPCoIPHardwareAcceleration </code> value
       */
      public  string getAllowPCoIPHardwareAcceleration() {
         return vlsi.AllowPCoIPHardwareAcceleration;
      }
       /**
        * Set the value of the <code> allowPCoIPHardwareAcceleration </code> field
        * <br> Indicates whether to allow use of PCoIP H.264 hardware encoding
       *
       * @param allowPCoIPHardwareAcceleration value to set the <code> allowPCoIPHardwareAcceleration </code> to.
       */
       public  void setAllowPCoIPHardwareAcceleration(string value) {
          vlsi.AllowPCoIPHardwareAcceleration = value;
          updates[prefix + "allowPCoIPHardwareAcceleration"] = vlsi.AllowPCoIPHardwareAcceleration;
      }
       /**
        * Get the value of the <code> pcoipHardwareAccelerationPriority </code> field.
        * <br> Indicates the priority associated with H.264 calculations
       * @return pcoipHardwareAccelerationPriority {@link java.lang.String} The <code> pcoipHardwareAccelerationPriority </code> value
       */
      public  string getPcoipHardwareAccelerationPriority() {
         return vlsi.PcoipHardwareAccelerationPriority;
      }
       /**
        * Set the value of the <code> pcoipHardwareAccelerationPriority </code> field
        * <br> Indicates the priority associated with H.264 calculations
       *
       * @param pcoipHardwareAccelerationPriority value to set the <code> pcoipHardwareAccelerationPriority </code> to.
       */
       public  void setPcoipHardwareAccelerationPriority(string value) {
          vlsi.PcoipHardwareAccelerationPriority = value;
          updates[prefix + "pcoipHardwareAccelerationPriority"] = vlsi.PcoipHardwareAccelerationPriority;
      }
   }

   /** Helper class for wrapping PoliciesInfo objects
    * <P>
    * Helper class for PoliciesInfo objects.  This class is provided to make working with
    * certain EJB operations easier.
    *
    * <P>Typically, when performing read like operations, the values returned
    * from the EJB implementation are what we want to operate against.
    * However, when dealing with write-like operations, typically we don't
    * want to write the entire object back down to the EJB since this will
    * may unintentional cause concurrency problems.  Instead, we want only to
    * particular properties that we know we've changed.  PoliciesInfoHelper
    * makes this easier to do by keeping track of the property changes that
    * are made to PoliciesInfo.  This information can then be gathered and
    * passed to the appropriate update call when we're ready to write out
    * back to the EJB.
    *
    * <P>Read-like operations:
    * <PRE>
    *   PoliciesInfo info = endpoint.get();
    *   PoliciesInfoHelper infoHelper = new PoliciesInfoHelper(info);
    * </PRE>
    * <P>
    * Write-like operations:
    * <PRE>
    *   PoliciesInfoHelper infoHelper = new PoliciesInfoHelper();
    *   infoHelper.setXXX(newValue);
    *   endpoint.update(infoHelper);
    * </PRE>
    * <P>
    */
   public class PoliciesInfoHelper  {
      /// <summary>
      /// ResourcePolicies and UserPolicies start null in create(), so their helper getters return
      /// null until a value is set.
      /// </summary>
      private PoliciesInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /// <summary>
      /// Cached nested helpers; each one is created once per wrapped object and shares this
      /// helper's update map.
      /// </summary>
      private PoliciesSettingsHelper wrappedGlobalPolicies;
      private PoliciesSettingsHelper wrappedResourcePolicies;
      private PoliciesSettingsHelper wrappedUserPolicies;
      private PoliciesSettingsHelper wrappedEffectivePolicies;

      /**
       * Construct a new helper wrapper around the underlying PoliciesInfo
       *
       */
      public  PoliciesInfoHelper() : this( create(), null, null) {
      }
      /**
       * Construct a new helper wrapper around the underlying PoliciesInfo
       *
       * @param vlsi the interface object managed by this
       * helper class
       */
      public  PoliciesInfoHelper(PoliciesInfo vlsi) : this(vlsi, null, null) {
      }

      /**
       * Package private for internal use by helper objects stitched together to
       * multiple levels of object depth
       */
      public  PoliciesInfoHelper(PoliciesInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      /**
       * Create a new instance of the managed inteface object
       * @return new instance of PoliciesInfo
       */ 
      public static PoliciesInfo create() {
         // Only GlobalPolicies and EffectivePolicies are pre-filled, so getGlobalPoliciesHelper
         // and getEffectivePoliciesHelper are non-null on a new helper.
         return new PoliciesInfo
               {
                  GlobalPolicies = PoliciesSettingsHelper.create(),
                  EffectivePolicies = PoliciesSettingsHelper.create()
               };
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
/**
       * Get the underlying data object managed by this helper object.
       *
       * Typically, callers will use this method to get the underlying
       * data object to pass to an operation (such as update).
       *
       * @return a PoliciesInfo containing the various attribute values.
       */

      public  PoliciesInfo getDataObject() {
         return vlsi;
      }
       /**
        * Get the value of the <code> globalPolicies </code> field.
        * <br> Entitlement Type
       * @return  globalPolicies {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesSettingsHelper} The <code> globalPolicies </code> value
       */
      public  PoliciesSettingsHelper getGlobalPoliciesHelper() {
         // A null section gets no helper, because nested edits would have no object to write into.
         if (vlsi.GlobalPolicies == null) {
            return null;
         }
         // The helper is cached so repeated calls return one instance. The cache is not cleared
         // when setGlobalPolicies replaces the object, so after that call it can still wrap the
         // previous object.
         if (wrappedGlobalPolicies == null) {
            wrappedGlobalPolicies =
               new PoliciesSettingsHelper(
                  vlsi.GlobalPolicies,
                  prefix + "globalPolicies.",
                  updates);
         }
         return wrappedGlobalPolicies;
      }
       /**
        * Set the value of the <code> globalPolicies </code> field
        * <br> Entitlement Type
       *
       * @param globalPolicies value to set the <code> globalPolicies </code> to.
       */
       public  void setGlobalPolicies(PoliciesSettings value) {
          vlsi.GlobalPolicies = value;
          wrappedGlobalPolicies = null;
          // Records the whole settings object under a single key rather than one entry per field.
          updates[prefix + "globalPolicies"] = vlsi.GlobalPolicies;
      }
       /**
        * Set the value of the <code> globalPolicies </code> field
        * <br> Entitlement Type
       *
       * @param globalPolicies value to set the <code> globalPolicies </code> to.
       */
       public  void setGlobalPoliciesHelper(PoliciesSettingsHelper value) {
          // A null value throws here, before anything is changed.
          vlsi.GlobalPolicies = value.getDataObject();
          updates[prefix + "globalPolicies"] = vlsi.GlobalPolicies;
          wrappedGlobalPolicies = new PoliciesSettingsHelper(
             vlsi.GlobalPolicies, prefix + "globalPolicies.", updates);
          // A new helper over the object is cached under "globalPolicies."; changes recorded
          // earlier in the assigned helper's own map are not carried over.
          wrappedGlobalPolicies.setUpdates(updates);
      }

       /**
        * Get the value of the <code> resource </code> field.
        * <br> Resource
       * @return  resource {@link com.evteto.vdi.vlsi.xsd._20080825.EntityId} The <code> resource </code> value
       */
      public  EntityId getResource() {
         return vlsi.Resource;
      }
       /**
        * Set the value of the <code> resource </code> field
        * <br> Resource
       *
       * @param value value to set the <code> resource </code> to.
       */
       public  void setResource(EntityId value) {
          vlsi.Resource = value;
          updates[prefix + "resource"] = vlsi.Resource;
      }

       /**
        * Get the value of the <code> resourcePolicies </code> field.
        * <br> Policies that are set on this resource configuration object.  This value will be the same
        * as one of the Policies values associated with this resource/user value pair.
       * @return  resourcePolicies {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesSettingsHelper} The <code> resourcePolicies </code> value
       */
      public  PoliciesSettingsHelper getResourcePoliciesHelper() {
         if (vlsi.ResourcePolicies == null) {
            return null;
         }
         if (wrappedResourcePolicies == null) {
            // Created only on the first call and then reused; it shares the parent's update map
            // under the "resourcePolicies." prefix.
            wrappedResourcePolicies =
               new PoliciesSettingsHelper(
                  vlsi.ResourcePolicies,
                  prefix + "resourcePolicies.",
                  updates);
         }
         return wrappedResourcePolicies;
      }
       /**
        * Set the value of the <code> resourcePolicies </code> field
        * <br> Policies that are set on this resource configuration object.  This value will be the same
        * as one of the Policies values associated with this resource/user value pair.
       *
       * @param resourcePolicies value to set the <code> resourcePolicies </code> to.
       */
       public  void setResourcePolicies(PoliciesSettings value) {
          vlsi.ResourcePolicies = value;
          wrappedResourcePolicies = null;
          updates[prefix + "resourcePolicies"] = vlsi.ResourcePolicies;
      }
       /**
        * Set the value of the <code> resourcePolicies </code> field
        * <br> Policies that are set on this resource configuration object.  This value will be the same
        * as one of the Policies values associated with this resource/user value pair.
       *
       * @param resourcePolicies value to set the <code> resourcePolicies </code> to.
       */
       public  void setResourcePoliciesHelper(PoliciesSettingsHelper value) {
          vlsi.ResourcePolicies = value.getDataObject();
          updates[prefix + "resourcePolicies"] = vlsi.ResourcePolicies;
          wrappedResourcePolicies = new PoliciesSettingsHelper(
             vlsi.ResourcePolicies, prefix + "resourcePolicies.", updates);
          // The value keeps its own map; its later setter calls change the object recorded under
          // "resourcePolicies".
          wrappedResourcePolicies.setUpdates(updates);
      }

       /**
        * Get the value of the <code> userOrGroup </code> field.
        * <br> User or Group
       * @return  userOrGroup {@link com.evteto.vdi.vlsi.xsd._20080825.UserOrGroupId} The <code> userOrGroup </code> value
       */
      public  UserOrGroupId getUserOrGroup() {
         return vlsi.UserOrGroup;
      }
       /**
        * Set the value of the <code> userOrGroup </code> field
        * <br> User or Group
       *
       * @param value value to set the <code> userOrGroup </code> to.
       */
       public  void setUserOrGroup(UserOrGroupId value) {
          vlsi.UserOrGroup = value;
          updates[prefix + "userOrGroup"] = vlsi.UserOrGroup;
      }

       /**
        * Get the value of the <code> userPolicies </code> field.
        * <br> User policies
       * @return  userPolicies {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesSettingsHelper} The <code> userPolicies </code> value
       */
      public  PoliciesSettingsHelper getUserPoliciesHelper() {
         if (vlsi.UserPolicies == null) {
            return null;
         }
         if (wrappedUserPolicies == null) {
            // The nested helper writes "userPolicies."-prefixed keys into the same map as this
            // helper.
            wrappedUserPolicies =
               new PoliciesSettingsHelper(vlsi.UserPolicies, prefix + "userPolicies.", updates);
         }
         return wrappedUserPolicies;
      }
       /**
        * Set the value of the <code> userPolicies </code> field
        * <br> User policies
       *
       * @param userPolicies value to set the <code> userPolicies </code> to.
       */
       public  void setUserPolicies(PoliciesSettings value) {
          vlsi.UserPolicies = value;
          wrappedUserPolicies = null;
          updates[prefix + "userPolicies"] = vlsi.UserPolicies;
      }
       /**
        * Set the value of the <code> userPolicies </code> field
        * <br> User policies
       *
       * @param userPolicies value to set the <code> userPolicies </code> to.
       */
       public  void setUserPoliciesHelper(PoliciesSettingsHelper value) {
          vlsi.UserPolicies = value.getDataObject();
          updates[prefix + "userPolicies"] = vlsi.UserPolicies;
          wrappedUserPolicies = new PoliciesSettingsHelper(
             vlsi.UserPolicies, prefix + "userPolicies.", updates);
          // Changes already recorded in value's own map are not carried over.
          wrappedUserPolicies.setUpdates(updates);
      }

       /**
        * Get the value of the <code> effectivePolicies </code> field.
        * <br> Effective Policies
       * @return  effectivePolicies {@link com.evteto.vdi.vlsi.xsd._20080825.PoliciesSettingsHelper} The <code> effectivePolicies </code> value
       */
      public  PoliciesSettingsHelper getEffectivePoliciesHelper() {
         if (vlsi.EffectivePolicies == null) {
            return null;
         }
         if (wrappedEffectivePolicies == null) {
            // EffectivePolicies is pre-filled by create(), so on a new helper this path always
            // returns a helper.
            wrappedEffectivePolicies =
               new PoliciesSettingsHelper(vlsi.EffectivePolicies, prefix + "effectivePolicies.", updates);
         }
         return wrappedEffectivePolicies;
      }
       /**
        * Set the value of the <code> effectivePolicies </code> field
        * <br> Effective Policies
       *
       * @param effectivePolicies value to set the <code> effectivePolicies </code> to.
       */
       public  void setEffectivePolicies(PoliciesSettings value) {
          vlsi.EffectivePolicies = value;
          wrappedEffectivePolicies = null;
          updates[prefix + "effectivePolicies"] = vlsi.EffectivePolicies;
      }
       /**
        * Set the value of the <code> effectivePolicies </code> field
        * <br> Effective Policies
       *
       * @param effectivePolicies value to set the <code> effectivePolicies </code> to.
       */
       public  void setEffectivePoliciesHelper(PoliciesSettingsHelper value) {
          vlsi.EffectivePolicies = value.getDataObject();
          updates[prefix + "effectivePolicies"] = vlsi.EffectivePolicies;
          wrappedEffectivePolicies = new PoliciesSettingsHelper(
             vlsi.EffectivePolicies, prefix + "effectivePolicies.", updates);
          // The same rule applies as for the other nested setters: a new helper over the object is
          // cached under "effectivePolicies.".
          wrappedEffectivePolicies.setUpdates(updates);
      }
   }}
}
