// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class UserDirectory : ViewBase
   {
      public UserDirectory(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public string[] DomainList { get; set; }

      public UserSearchResult[] RetrieveUserGroups(string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups)
      {
         var requestType = new RetrieveUserGroupsRequestType();
         requestType._this = MoRef;
         requestType.domain = domain;
         requestType.searchStr = searchStr;
         requestType.belongsToGroup = belongsToGroup;
         requestType.belongsToUser = belongsToUser;
         requestType.exactMatch = exactMatch;
         requestType.findUsers = findUsers;
         requestType.findGroups = findGroups;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
