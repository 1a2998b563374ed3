using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;

namespace EvteTo.Hv {
   /// <summary>
   /// Thin client wrapper for unauthenticated access user calls, plus helpers that track changed
   /// fields. The service has no update method; the recorded changes are not sent by anything shown
   /// here.
   /// </summary>
   public class UnauthenticatedAccessUserService {
      /**
       * <summary>Creates a blank UnauthenticatedAccessUserData object. </summary>
       * 
       * @return An object of type UnauthenticatedAccessUserDataHelper.
       */
      public UnauthenticatedAccessUserService.UnauthenticatedAccessUserDataHelper getUnauthenticatedAccessUserDataHelper() {
         return new UnauthenticatedAccessUserDataHelper();
      }

      /**
       * <summary>Creates a blank UnauthenticatedAccessUserInfo object. </summary>
       * 
       * @return An object of type UnauthenticatedAccessUserInfoHelper.
       */
      public UnauthenticatedAccessUserService.UnauthenticatedAccessUserInfoHelper getUnauthenticatedAccessUserInfoHelper() {
         return new UnauthenticatedAccessUserInfoHelper();
      }

      /** <summary>Creates an unauthenticated access user. </summary>
       *
       * @param userData The input specification to create user.
       * @return userId The identifier of the created unauthenticated access user.
       * @throws  InvalidArgument if any parameter is invalid
       * @throws  ObjectNotFound  if user identified by specified id is not found.
       * @throws  DuplicateName   if user already exists
       * @throws  RuntimeFault    if any other error occur
       * @since view API 6.0
       */
      public UserOrGroupId UnauthenticatedAccessUser_Create(Services service, UnauthenticatedAccessUserData userData) {
         // The returned id identifies the user as a UserOrGroupId, the same kind of id used by the
         // get, delete and check calls.
         return service.UnauthenticatedAccessUser.UnauthenticatedAccessUser_Create(userData);
      }

      /** <summary>Get information about the unauthenticated access user. </summary>
       *
       * @param userId The identifier of the unauthenticated access user.
       * @return userInfo The information of the unauthenticated access user.
       * @throws  InvalidArgument if userId is invalid.
       * @throws ObjectNotFound if unauthenticated access user is not found.
       * @throws ServerFaultCode if any other error.
       * @since view API 6.0
       */
      public UnauthenticatedAccessUserInfo UnauthenticatedAccessUser_Get(Services service, UserOrGroupId userId) {
         return service.UnauthenticatedAccessUser.UnauthenticatedAccessUser_Get(userId);
      }

      /** <summary>Deletes the unauthenticated access user. </summary>
       *
       * @param userId The id of the unauthenticated access user to be deleted.
       * @throws  InvalidArgument if userId is invalid.
       * @throws  ObjectNotFound  If unauthenticated access user is not found.
       * @throws  ServerFaultCode if any other error occur.
       * @since view API 6.0
       */
      public void UnauthenticatedAccessUser_Delete(Services service, UserOrGroupId userId) {
         service.UnauthenticatedAccessUser.UnauthenticatedAccessUser_Delete(userId);
      }

      /** <summary>Gets the list of current unauthenticated access users. </summary>
       *
       * @return userInfo
       * @throws  ServerFaultCode if any error occur when trying to get information about the current unauthenticated access user.
       * @since view API 6.0
       */
      public UnauthenticatedAccessUserInfo[] UnauthenticatedAccessUser_List(Services service) {
         return service.UnauthenticatedAccessUser.UnauthenticatedAccessUser_List();
      }

      /** <summary>Check if provided user is unauthenticated access user or not.  </summary>
       *
       * @param userId The identifier of the user or group to query for.
       * @return <code>true</code> if userId is unathenticated access user.
       * @throws  InvalidArgument if userId is invalid, for example not in UPN format.
       * @throws  ObjectNotFound  if user or group identified by specified id is not found.
       * @throws ServerFaultCode if any other error.
       * @since view API 6.0
       */
      public bool UnauthenticatedAccessUser_IsUnauthenticatedAccessUser(Services service, UserOrGroupId userId) {
         // Asks the server each time; nothing is cached locally.
         return service.UnauthenticatedAccessUser.UnauthenticatedAccessUser_IsUnauthenticatedAccessUser(userId);
      }

      public ManagedObjectReference getMob() {
         // Fixed reference type and value "UnauthenticatedAccessUser", newly built on each call.
         return new ManagedObjectReference { Type = "UnauthenticatedAccessUser", Value = "UnauthenticatedAccessUser" };
      }
      /**
       * <summary>A helper class to assist with building a UnauthenticatedAccessUserData.</summary>
       */
      public class UnauthenticatedAccessUserDataHelper {
         private UnauthenticatedAccessUserData _unauthenticatedAccessUserData;
         private string _prefix;
         public IDictionary<string, Object> updates;

         public UnauthenticatedAccessUserDataHelper(): this(create(), null, null) {

         }

         /**
          * <summary>Constructs a helper object to build a UnauthenticatedAccessUserData.</summary> 
          * 
          * @param unauthenticatedAccessUserData The UnauthenticatedAccessUserData to help wrap.
          */
         public UnauthenticatedAccessUserDataHelper(UnauthenticatedAccessUserData unauthenticatedAccessUserData): this(unauthenticatedAccessUserData, null, null) {

         }

         /**
          * <summary>Constructs a helper object to build a UnauthenticatedAccessUserData.</summary>
          *
          * @param unauthenticatedAccessUserData The UnauthenticatedAccessUserData to help wrap.
          * @param prefix prefix to use when populating the updates.
          * @param updates updates to add to for the wrapped object
          */
         public UnauthenticatedAccessUserDataHelper(UnauthenticatedAccessUserData unauthenticatedAccessUserData, string prefix, IDictionary<string, Object> updates) {
            this._unauthenticatedAccessUserData = unauthenticatedAccessUserData;
            this._prefix = prefix == null ? "" : prefix;
            // A null map gives this helper a private map. Otherwise changes go into the caller's
            // map under the prefix.
            this.updates = updates == null ? new Dictionary<string, Object>() : updates;
         }

         /** 
          * <summary>Creates a blank UnauthenticatedAccessUserData to help set attributes.</summary>
          *
          * @return CheckDataObject Blank UnauthenticatedAccessUserData.
          */
         public static UnauthenticatedAccessUserData create() {
            UnauthenticatedAccessUserData data = new UnauthenticatedAccessUserData();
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
          * <summary>Retrieves the underlying UnauthenticatedAccessUserData data object helper is wrapping.</summary>
          *
          * @return underlying UnauthenticatedAccessUserData data object
          */
         public UnauthenticatedAccessUserData getDataObject() {
            return _unauthenticatedAccessUserData;
         }

         /**
          * <summary>Gets the login name of the unauthenticated access user.</summary>* 
          */
         public String getLoginName() {
            return _unauthenticatedAccessUserData.LoginName;
         }

         /**
          * <summary> Sets the login name of the unauthenticated access user.</summary>* 
          */
         public void setLoginName(String value) {
            _unauthenticatedAccessUserData.LoginName = value;
            // Records under "loginName" with the prefix in front, for example "userData.loginName"
            // when reached through the info helper.
            updates[_prefix + "loginName"] = _unauthenticatedAccessUserData.LoginName;
         }

         /**
          * <summary>Gets the identifier for the user who is specified as an unauthenticated access user.</summary>* 
          */
         public UserOrGroupId getUserId() {
            return _unauthenticatedAccessUserData.UserId;
         }

         /**
          * <summary>Gets the description about user.</summary>* 
          */
         public String getDescription() {
            return _unauthenticatedAccessUserData.Description;
         }

         /**
          * <summary> Sets the description about user.</summary>* 
          */
         public void setDescription(String value) {
            _unauthenticatedAccessUserData.Description = value;
            updates[_prefix + "description"] = _unauthenticatedAccessUserData.Description;
         }
      }

      /**
       * <summary>A helper class to assist with building a UnauthenticatedAccessUserInfo.</summary>
       */
      public class UnauthenticatedAccessUserInfoHelper {
         private UnauthenticatedAccessUserInfo _unauthenticatedAccessUserInfo;
         private string _prefix;
         public IDictionary<string, Object> updates;
         private UnauthenticatedAccessUserService.UnauthenticatedAccessUserDataHelper _userData;

         public UnauthenticatedAccessUserInfoHelper(): this(create(), null, null) {

         }

         /**
          * <summary>Constructs a helper object to build a UnauthenticatedAccessUserInfo.</summary> 
          * 
          * @param unauthenticatedAccessUserInfo The UnauthenticatedAccessUserInfo to help wrap.
          */
         public UnauthenticatedAccessUserInfoHelper(UnauthenticatedAccessUserInfo unauthenticatedAccessUserInfo): this(unauthenticatedAccessUserInfo, null, null) {

         }

         /**
          * <summary>Constructs a helper object to build a UnauthenticatedAccessUserInfo.</summary>
          *
          * @param unauthenticatedAccessUserInfo The UnauthenticatedAccessUserInfo to help wrap.
          * @param prefix prefix to use when populating the updates.
          * @param updates updates to add to for the wrapped object
          */
         public UnauthenticatedAccessUserInfoHelper(UnauthenticatedAccessUserInfo unauthenticatedAccessUserInfo, string prefix, IDictionary<string, Object> updates) {
            this._unauthenticatedAccessUserInfo = unauthenticatedAccessUserInfo;
            this._prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, Object>() : updates;
         }

         /** 
          * <summary>Creates a blank UnauthenticatedAccessUserInfo to help set attributes.</summary>
          *
          * @return CheckDataObject Blank UnauthenticatedAccessUserInfo.
          */
         public static UnauthenticatedAccessUserInfo create() {
            // The blank info is built with blank user data, so getUserDataHelper does not return
            // null for it.
            UnauthenticatedAccessUserInfo data = new UnauthenticatedAccessUserInfo {UserData = UnauthenticatedAccessUserService.UnauthenticatedAccessUserDataHelper.create()};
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
          * <summary>Retrieves the underlying UnauthenticatedAccessUserInfo data object helper is wrapping.</summary>
          *
          * @return underlying UnauthenticatedAccessUserInfo data object
          */
         public UnauthenticatedAccessUserInfo getDataObject() {
            return _unauthenticatedAccessUserInfo;
         }

         /**
          * <summary>Gets the User specific configuration.</summary>* 
          */
         public UnauthenticatedAccessUserService.UnauthenticatedAccessUserDataHelper getUserDataHelper() {
            if (_unauthenticatedAccessUserInfo.UserData == null) {
               return null;
            }
            // Cached after the first call; setUserData drops it, so the next call wraps the new
            // data object.
            if (_userData == null) {
               _userData = new UnauthenticatedAccessUserService.UnauthenticatedAccessUserDataHelper(_unauthenticatedAccessUserInfo.UserData, _prefix + "userData.", updates);
            }
             return _userData;
         }

         /**
          * <summary> Sets the User specific configuration.</summary>* 
          */
         public void setUserData(UnauthenticatedAccessUserData value) {
            _unauthenticatedAccessUserInfo.UserData = value;
            _userData = null;
            updates[_prefix + "userData"] = _unauthenticatedAccessUserInfo.UserData;
         }

         /**
          * <summary>Sets the User specific configuration helper object.</summary>* 
          */
         public void setUserDataHelper(UnauthenticatedAccessUserService.UnauthenticatedAccessUserDataHelper value) {
            // value must not be null.
            _unauthenticatedAccessUserInfo.UserData = value.getDataObject();
            updates[_prefix + "userData"] = _unauthenticatedAccessUserInfo.UserData;
            _userData = new UnauthenticatedAccessUserService.UnauthenticatedAccessUserDataHelper(_unauthenticatedAccessUserInfo.UserData, _prefix + "userData.", updates);
            // The cached helper records its changes in this map under "userData."; the given
            // helper keeps its own map.
            _userData.setUpdates(updates);
         }

         /// <summary>
         /// Returns a copy. A null array gives an empty set, and there is no setter, so changes to
         /// the set are never recorded.
         /// </summary>
         public HashSet<PodId> getSourcePods() {
            HashSet<PodId> result = new HashSet<PodId>();
            if (_unauthenticatedAccessUserInfo.SourcePods == null) {
               return result;
            }
            foreach (PodId item in _unauthenticatedAccessUserInfo.SourcePods) {
                result.Add(item);
            }
            return result;
         }
      }
   }
}
