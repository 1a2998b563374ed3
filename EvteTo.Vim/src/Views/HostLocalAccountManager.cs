// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostLocalAccountManager : ViewBase
   {
      /// <summary>
      /// The constructor only forwards client and moRef to ViewBase. Every method here uses MoRef
      /// as _this and returns void, ignoring the result of VimMethod.Invoke.
      /// </summary>
      public HostLocalAccountManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Both the user and the group are passed as plain name strings, not as HostAccountSpec
      /// objects.
      /// </summary>
      public void AssignUserToGroup(string user, string group)
      {
         var requestType = new AssignUserToGroupRequestType();
         requestType._this = MoRef;
         requestType.user = user;
         requestType.group = group;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Uses the same HostAccountSpec type as CreateUser and UpdateUser. The request field is
      /// called group rather than user.
      /// </summary>
      public void CreateGroup(HostAccountSpec group)
      {
         var requestType = new CreateGroupRequestType();
         requestType._this = MoRef;
         requestType.group = group;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Takes a full HostAccountSpec, while RemoveUser takes only a name string.
      /// </summary>
      public void CreateUser(HostAccountSpec user)
      {
         var requestType = new CreateUserRequestType();
         requestType._this = MoRef;
         requestType.user = user;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Only the group name is sent, so no HostAccountSpec is needed to remove a group.
      /// </summary>
      public void RemoveGroup(string groupName)
      {
         var requestType = new RemoveGroupRequestType();
         requestType._this = MoRef;
         requestType.groupName = groupName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Mirrors RemoveGroup with a userName string.
      /// </summary>
      public void RemoveUser(string userName)
      {
         var requestType = new RemoveUserRequestType();
         requestType._this = MoRef;
         requestType.userName = userName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Takes the same two name strings, in the same order, as AssignUserToGroup. The same user
      /// and group values therefore undo an assignment.
      /// </summary>
      public void UnassignUserFromGroup(string user, string group)
      {
         var requestType = new UnassignUserFromGroupRequestType();
         requestType._this = MoRef;
         requestType.user = user;
         requestType.group = group;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Sends a HostAccountSpec, like CreateUser, but as an UpdateUserRequestType.
      /// </summary>
      public void UpdateUser(HostAccountSpec user)
      {
         var requestType = new UpdateUserRequestType();
         requestType._this = MoRef;
         requestType.user = user;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
