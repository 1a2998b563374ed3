using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Account
{
	#region Interfaces

	/// <summary>
	/// Base interface representing an account on a VMHost.
	/// </summary>
	public interface HostAccount : VIAccount
	{
		/// <summary>
		/// The Id of the server on which the account is defined.
		/// </summary>
		[Obsolete( "Use VIAccount.Server instead" )]
		string ServerId { get; }
	}

	#endregion
}
