using System;
using System.CodeDom.Compiler;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
	/// <summary>
	/// Provides read-only view into the implicit association of permissions to a specific object.
	/// </summary>
   [Serializable]
	internal class CIAccessControlRuleImpl : CIObjectCoreImpl, CIAccessControlRuleInterop
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CIAccessControlRuleImpl" /> class.
		/// </summary>
		/// <param name="accessLevel">The level of access to the object in question.</param>
		/// <param name="entity">The entity on which access control rule is imposed.</param>
		/// <param name="user">The user entity to which the access control rule is applied.</param>
      /// <param name="client">This instance of CloudClient class is returned
      /// by a call to method ConnectCIServer.</param>
		internal CIAccessControlRuleImpl(AccessLevel accessLevel, AccessControlledEntity entity, CIObject user, CIClientImpl client)
         : base(client)
		{
			AccessLevel = accessLevel;
			Entity = entity;
			User = user;		   
			// The uid is computed once from the entity and user passed in; AccessLevel, Entity and
			// User have private setters, so it cannot go stale through this class.
			_uid = CreateUid(entity, user);
		}
		#endregion

		/// <summary>
		/// Builds a distinguished name: the entity uid, then an empty CIAccessControlRule RDN, then
		/// an RDN named after the user kind holding the user id. Two rules on the same entity and
		/// principal therefore share a uid regardless of access level.
		/// </summary>
		private string CreateUid(AccessControlledEntity entity, CIObject user)
		{
			// A principal that is not a CIUser, CIGroup or Org keeps an empty type name and is
			// told apart only by its id.
			var userTypeName = string.Empty;

			if (user is CIUser)
			{
				userTypeName = "CIUser";
			}
			else if (user is CIGroup)
			{
				userTypeName = "CIGroup";
			}
			else if (user is Org)
			{
				userTypeName = "Org";
			}

         return DistinguishedName.AppendRdn(DistinguishedName.AppendRdn(entity.Uid, "CIAccessControlRule", string.Empty), userTypeName, user.Id);
		}

		#region Implementation of CIAccessControlRule
		public AccessLevel AccessLevel { get; private set; }
		public AccessControlledEntity Entity { get; private set; }
		public CIObject User { get; private set; }
		#endregion
	}
}
