using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Account
{
	#region Interfaces

	/// <summary>
	/// Represents an account based on a user on a VMHost.
	/// </summary>
	public interface HostUserAccount : VIUserAccount, HostAccount
	{
		/// <summary>
		/// Returns the names of groups which the user is a member of.
		/// </summary>
		string[] Groups { get; }

		/// <summary>
		/// Get or set the description of this account.
		/// </summary>
		[Obsolete( "Use VIAccount.Description instead" )]
		string Description { get; }

		/// <summary>
		/// Gets or sets the flag indicating whether shell access is enabled for this account.
		/// </summary>
		bool ShellAccessEnabled { get; }
	}

	#endregion
}
