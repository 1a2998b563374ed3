using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Enums

	/// <summary>
	/// Represents the states that can indicate the the membership of a VMHost with a directory service domain.
	/// </summary>
	public enum DomainMembershipStatus
	{
		/// <summary>
		/// Members take implicit values from zero in declaration order, so reordering changes their
		/// numbers.
		/// </summary>
		ClientTrustBroken,
		InconsistentTrust,
		NoServers,
		Ok,
		OtherProblem,
		ServerTrustBroken,
		/// <summary>
		/// Last member.
		/// </summary>
		Unknown
	}

	#endregion
}
