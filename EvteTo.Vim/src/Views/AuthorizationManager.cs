// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class AuthorizationManager : ViewBase
   {
      /// <summary>
      /// Hands client and moRef to the ViewBase constructor; the MoRef set there becomes the _this
      /// of every request this class builds.
      /// </summary>
      public AuthorizationManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// PrivilegeList, RoleList and Description are plain auto-properties that hold whatever was
      /// last assigned; reading them sends no request.
      /// </summary>
      public AuthorizationPrivilege[] PrivilegeList { get; set; }

      public AuthorizationRole[] RoleList { get; set; }

      public AuthorizationDescription Description { get; set; }

      /// <summary>
      /// Returns the int that VimMethod.Invoke yields for this request. RemoveAuthorizationRole and
      /// UpdateAuthorizationRole take an int of the same kind as roleId.
      /// </summary>
      public int AddAuthorizationRole(string name, string[] privIds)
      {
         var requestType = new AddAuthorizationRoleRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.privIds = privIds;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// failIfUsed goes into the request as given; this method does no checking of its own and
      /// discards any result.
      /// </summary>
      public void RemoveAuthorizationRole(int roleId, bool failIfUsed)
      {
         var requestType = new RemoveAuthorizationRoleRequestType();
         requestType._this = MoRef;
         requestType.roleId = roleId;
         requestType.failIfUsed = failIfUsed;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// entity, user and isGroup are copied into the request unchanged, and null values are not
      /// screened before sending.
      /// </summary>
      public void RemoveEntityPermission(ManagedObjectReference entity, string user, bool isGroup)
      {
         var requestType = new RemoveEntityPermissionRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         requestType.user = user;
         requestType.isGroup = isGroup;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public Permission[] RetrieveAllPermissions()
      {
         var requestType = new RetrieveAllPermissionsRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// inherited is sent together with entity in a single request, and the returned Permission
      /// array is passed back exactly as VimMethod.Invoke gives it.
      /// </summary>
      public Permission[] RetrieveEntityPermissions(ManagedObjectReference entity, bool inherited)
      {
         var requestType = new RetrieveEntityPermissionsRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         requestType.inherited = inherited;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The whole permission array goes out in one request for the single entity, so every entry
      /// is sent with the same entity.
      /// </summary>
      public void SetEntityPermissions(ManagedObjectReference entity, Permission[] permission)
      {
         var requestType = new SetEntityPermissionsRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         requestType.permission = permission;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// roleId has the same int form that AddAuthorizationRole returns. newName and privIds travel
      /// unchanged in the same request.
      /// </summary>
      public void UpdateAuthorizationRole(int roleId, string newName, string[] privIds)
      {
         var requestType = new UpdateAuthorizationRoleRequestType();
         requestType._this = MoRef;
         requestType.roleId = roleId;
         requestType.newName = newName;
         requestType.privIds = privIds;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
