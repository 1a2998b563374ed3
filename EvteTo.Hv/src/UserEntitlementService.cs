using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;

namespace EvteTo.Hv {
   /// <summary>
   /// Thin client wrapper for user entitlement calls, with batch create and delete. It has no
   /// update or list call, so the tracked updates are not sent by anything shown here.
   /// </summary>
   public class UserEntitlementService {
      /**
       * <summary>Creates a blank UserEntitlementBase object. </summary>
       * 
       * @return An object of type UserEntitlementBaseHelper.
       */
      public UserEntitlementService.UserEntitlementBaseHelper getUserEntitlementBaseHelper() {
         return new UserEntitlementBaseHelper();
      }

      /**
       * <summary>Creates a blank UserEntitlementInfo object. </summary>
       * 
       * @return An object of type UserEntitlementInfoHelper.
       */
      public UserEntitlementService.UserEntitlementInfoHelper getUserEntitlementInfoHelper() {
         return new UserEntitlementInfoHelper();
      }

      /** <summary>Creates a user entitlement. </summary>
       *
       * @param base The additional information used to construct the user entitlement.
       * @return identifier The identifier of the newly created user entitlement.
       * @throws InvalidBinding if the base parameter refers to an entity that has a failing binding.
       * @throws InvalidArgument if the provided resource of the UserEntitlementBase refers to an entity class that cannot be associated with a user or group as part of a user entitlement, under policy MATCH_USER_GROUP_RESOURCE_DIFF_CLASS.
       * @throws InvalidArgument if the provided resource of the UserEntitlementBase refers to an entity class that cannot be associated with a user or group as part of a user entitlement, under policy MATCH_USER_GROUP_RESOURCE_SAME_CLASS.
       * @throws InvalidArgument if the specified user or group is not a valid EvteTo Horizon 7 entitlement for the specified resource.
       * @throws ObjectNotFound if the referenced user or group does not exist.
       * @throws ObjectNotFound if the referenced resource does not exist.
       * @throws InvalidArgument if the base argument refers to an unentitleable description or unqualified user or group.
       * @throws DuplicateName if a user entitlement already exists for the combination of specified user or group on the specified resource, under policy FORBID_USER_RESOURCE_MULTIPLE_GROUP_PATHS.
       * @throws DuplicateName if a user entitlement already exists for the combination of specified user or group and specified resource path under policy FORBID_USER_RESOURCE_GROUP_MULTIPLE_PATHS.
       * @throws DuplicateName if a user entitlement already exists for the combination of specified user or group and specified resource under policy FORBID_MULTIPLE_GROUP_PATHS_RESOURCE_GROUP_MULTIPLE_USERS or FORBID_MULTIPLE_GROUP_PATHS_RESOURCE_GROUP_SINGLE_USER.
       * @throws DuplicateName if a user entitlement already exists for the combination of specified user or group and specified resource under policy FORBID_SINGLE_GROUP_PATH_RESOURCE_GROUP_MULTIPLE_USERS or FORBID_SINGLE_GROUP_PATH_RESOURCE_GROUP_SINGLE_USER.
       * @throws ServerFaultCode if any other error occurred.
       * @since view API 6.0
       */
      public UserEntitlementId UserEntitlement_Create(Services service, UserEntitlementBase @base) {
         // @base escapes the C# keyword so the parameter can keep the name base.
         return service.UserEntitlement.UserEntitlement_Create(@base);
      }

      /** <summary>Creates zero or more user entitlements in a batch, as a single method invocation. </summary>
       *
       * @param bases The list of user entitlements to be created.
       * @return ids The array of identifiers that returned are index-matched with the input.
       * @throws InvalidArgument if a provided resource of any one of the input refers to an entity class that cannot be associated with a user or group as part of a user entitlement, under policy MATCH_USER_GROUP_RESOURCE_DIFF_CLASS.
       * @throws InvalidArgument if a provided resource of any one of the input refers to an entity class that cannot be associated with a user or group as part of a user entitlement, under policy MATCH_USER_GROUP_RESOURCE_SAME_CLASS.
       * @throws InvalidArgument if the specified user or group of any one of the input is not a valid EvteTo Horizon 7 entitlement for the specified resource.
       * @throws InvalidArgument if the base argument refers to an unentitleable description or unqualified user or group.
       * @throws ObjectNotFound if the referenced user or group of any one of the input does not exist.
       * @throws ObjectNotFound if the referenced resource of any one of the input does not exist.
       * @throws DuplicateName if a user entitlement already exists for the combination of specified user or group and specified resource of any one of the input, under policy FORBID_USER_RESOURCE_MULTIPLE_GROUP_PATHS.
       * @throws DuplicateName if a user entitlement already exists for the combination of specified user or group and specified resource of any one of the input, under policy FORBID_USER_RESOURCE_GROUP_MULTIPLE_PATHS.
       * @throws DuplicateName if a user entitlement already exists for the combination of specified user or group and specified resource of any one of the input, under policy FORBID_MULTIPLE_GROUP_PATHS_RESOURCE_GROUP_MULTIPLE_USERS or FORBID_MULTIPLE_GROUP_PATHS_RESOURCE_GROUP_SINGLE_USER.
       * @throws DuplicateName if a user entitlement already exists for the combination of specified user or group and specified resource of any one of the input, under policy FORBID_SINGLE_GROUP_PATH_RESOURCE_GROUP_MULTIPLE_USERS or FORBID_SINGLE_GROUP_PATH_RESOURCE_GROUP_SINGLE_USER.
       * @throws ServerFaultCode if any other error occurred.
       * @since view API 6.0
       */
      public UserEntitlementId[] UserEntitlement_CreateUserEntitlements(Services service, UserEntitlementBase[] bases) {
         // Returned ids match the input by index, so ids[i] belongs to bases[i]. Whether a failing
         // item stops the others is decided by the server, not here.
         return service.UserEntitlement.UserEntitlement_CreateUserEntitlements(bases);
      }

      /** <summary>Gets info about the user entitlement with the specified identifier. </summary>
       *
       * @param id The identifier of the user entitlement to get info about.
       * @return info The info for the user entitlement with the specified identifier.
       * @throws InvalidArgument if the id refers to an invalid user entitlement.
       * @throws ObjectNotFound if the specified user entitlement does not exist.
       * @throws ServerFaultCode if any other error occurred.
       * @since view API 6.0
       */
      public UserEntitlementInfo UserEntitlement_Get(Services service, UserEntitlementId id) {
         return service.UserEntitlement.UserEntitlement_Get(id);
      }

      /** <summary>Gets info about the user entitlements with the specified identifiers. </summary>
       *
       * @param ids The ids of the user entitlements to get info about.
       * @return infos The info for the user entitlements with the specified identifiers.
       * @throws InvalidArgument if any id refers to an invalid user entitlement.
       * @throws ObjectNotFound If any user entitlement with the specified identifier does not exist.
       * @throws ServerFaultCode if any other error occurred.
       * @since view API 6.0
       */
      public UserEntitlementInfo[] UserEntitlement_GetInfos(Services service, UserEntitlementId[] ids) {
         // One server call for all ids. The order of the results is set by the server.
         return service.UserEntitlement.UserEntitlement_GetInfos(ids);
      }

      /** <summary>Deletes a user entitlement. </summary>
       *
       * @param id The identifier of the user entitlement to be deleted.
       * @throws InvalidArgument if the id refers to an invalid user entitlement.
       * @throws ObjectNotFound if the user entitlement does not exist.
       * @throws ServerFaultCode if any other error occurred.
       * @since view API 6.0
       */
      public void UserEntitlement_Delete(Services service, UserEntitlementId id) {
         service.UserEntitlement.UserEntitlement_Delete(id);
      }

      /** <summary>Deletes zero or more user entitlements in a batch, as a single method invocation. </summary>
       *
       * @param ids The list of identifiers for user entitlements to be deleted.
       * @throws InvalidArgument if the id of any one of the input refers to an invalid user entitlement.
       * @throws ObjectNotFound if the specified user entitlement identified by any one of the input does not exist.
       * @throws ServerFaultCode if any other error occurred.
       * @since view API 6.0
       */
      public void UserEntitlement_DeleteUserEntitlements(Services service, UserEntitlementId[] ids) {
         // One server call for the whole array. No local check is made for null or duplicate ids.
         service.UserEntitlement.UserEntitlement_DeleteUserEntitlements(ids);
      }


      public ManagedObjectReference getMob() {
         // Fixed reference type and value "UserEntitlement", newly built on each call.
         return new ManagedObjectReference { Type = "UserEntitlement", Value = "UserEntitlement" };
      }
      /**
       * <summary>A helper class to assist with building a UserEntitlementBase.</summary>
       */
      public class UserEntitlementBaseHelper {
         private UserEntitlementBase _userEntitlementBase;
         private string _prefix;
         public IDictionary<string, Object> updates;

         public UserEntitlementBaseHelper(): this(create(), null, null) {

         }

         /**
          * <summary>Constructs a helper object to build a UserEntitlementBase.</summary> 
          * 
          * @param userEntitlementBase The UserEntitlementBase to help wrap.
          */
         public UserEntitlementBaseHelper(UserEntitlementBase userEntitlementBase): this(userEntitlementBase, null, null) {

         }

         /**
          * <summary>Constructs a helper object to build a UserEntitlementBase.</summary>
          *
          * @param userEntitlementBase The UserEntitlementBase to help wrap.
          * @param prefix prefix to use when populating the updates.
          * @param updates updates to add to for the wrapped object
          */
         public UserEntitlementBaseHelper(UserEntitlementBase userEntitlementBase, string prefix, IDictionary<string, Object> updates) {
            this._userEntitlementBase = userEntitlementBase;
            this._prefix = prefix == null ? "" : prefix;
            // Keeps the given map, so a parent info helper can pass in its own.
            this.updates = updates == null ? new Dictionary<string, Object>() : updates;
         }

         /** 
          * <summary>Creates a blank UserEntitlementBase to help set attributes.</summary>
          *
          * @return CheckDataObject Blank UserEntitlementBase.
          */
         public static UserEntitlementBase create() {
            // A blank base with a null user or group and null resource. They can only be filled by
            // setting the data object's properties directly, which is not tracked.
            UserEntitlementBase data = new UserEntitlementBase();
            return data;
         }

         /**
          * <summary>Set updates to track.</summary>
          * 
          * @param updates updates to track.
          */
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, Object>() : updates;
         }

         /** 
          * <summary>Retrieves the underlying UserEntitlementBase data object helper is wrapping.</summary>
          *
          * @return underlying UserEntitlementBase data object
          */
         public UserEntitlementBase getDataObject() {
            return _userEntitlementBase;
         }

         /**
          * <summary>Gets the user or group being entitled.</summary>* 
          */
         public UserOrGroupId getUserOrGroup() {
            return _userEntitlementBase.UserOrGroup;
         }

         /**
          * <summary>Gets the resource that the user or group is being entitled to (for example, SAAS application).</summary>* 
          */
         public EntityId getResource() {
            return _userEntitlementBase.Resource;
         }
      }

      /**
       * <summary>A helper class to assist with building a UserEntitlementInfo.</summary>
       */
      public class UserEntitlementInfoHelper {
         private UserEntitlementInfo _userEntitlementInfo;
         private string _prefix;
         public IDictionary<string, Object> updates;
         private UserEntitlementService.UserEntitlementBaseHelper _base;

         public UserEntitlementInfoHelper(): this(create(), null, null) {

         }

         /**
          * <summary>Constructs a helper object to build a UserEntitlementInfo.</summary> 
          * 
          * @param userEntitlementInfo The UserEntitlementInfo to help wrap.
          */
         public UserEntitlementInfoHelper(UserEntitlementInfo userEntitlementInfo): this(userEntitlementInfo, null, null) {

         }

         /**
          * <summary>Constructs a helper object to build a UserEntitlementInfo.</summary>
          *
          * @param userEntitlementInfo The UserEntitlementInfo to help wrap.
          * @param prefix prefix to use when populating the updates.
          * @param updates updates to add to for the wrapped object
          */
         public UserEntitlementInfoHelper(UserEntitlementInfo userEntitlementInfo, string prefix, IDictionary<string, Object> updates) {
            this._userEntitlementInfo = userEntitlementInfo;
            this._prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, Object>() : updates;
         }

         /** 
          * <summary>Creates a blank UserEntitlementInfo to help set attributes.</summary>
          *
          * @return CheckDataObject Blank UserEntitlementInfo.
          */
         public static UserEntitlementInfo create() {
            // The blank info holds a blank base, so getBaseHelper returns a helper and not null.
            UserEntitlementInfo data = new UserEntitlementInfo {Base = UserEntitlementService.UserEntitlementBaseHelper.create()};
            return data;
         }

         /**
          * <summary>Set updates to track.</summary>
          * 
          * @param updates updates to track.
          */
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, Object>() : updates;
         }

         /** 
          * <summary>Retrieves the underlying UserEntitlementInfo data object helper is wrapping.</summary>
          *
          * @return underlying UserEntitlementInfo data object
          */
         public UserEntitlementInfo getDataObject() {
            return _userEntitlementInfo;
         }

         /**
          * <summary>Gets the user entitlement identifier.</summary>* 
          */
         public UserEntitlementId getId() {
            return _userEntitlementInfo.Id;
         }

         /**
          * <summary>Gets the base parameter used to create the user entitlement.</summary>* 
          */
         public UserEntitlementService.UserEntitlementBaseHelper getBaseHelper() {
            if (_userEntitlementInfo.Base == null) {
               return null;
            }
            if (_base == null) {
               // The prefix "base." is passed on, but the base helper has no setters, so no key
               // with this prefix is ever recorded.
               _base = new UserEntitlementService.UserEntitlementBaseHelper(_userEntitlementInfo.Base, _prefix + "base.", updates);
            }
             return _base;
         }

         /**
          * <summary> Sets the base parameter used to create the user entitlement.</summary>* 
          */
         public void setBase(UserEntitlementBase value) {
            _userEntitlementInfo.Base = value;
            _base = null;
            // Records the whole replacement base. The cached base helper is cleared so the next
            // getBaseHelper call wraps the new object.
            updates[_prefix + "base"] = _userEntitlementInfo.Base;
         }

         /**
          * <summary>Sets the base parameter used to create the user entitlement helper object.</summary>* 
          */
         public void setBaseHelper(UserEntitlementService.UserEntitlementBaseHelper value) {
            // value must not be null; it is dereferenced before any change is made.
            _userEntitlementInfo.Base = value.getDataObject();
            updates[_prefix + "base"] = _userEntitlementInfo.Base;
            _base = value;
            // Makes the helper share this map. With no setters on the base helper, this has no
            // effect on the recorded changes.
            _base.setUpdates(updates);
         }
      }
   }
}
