using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Account
{
	#region Interfaces

	/// <summary>
	/// Represents an account based on a group on a VMHost.
	/// </summary>
	public interface HostGroupAccount : VIUserAccount, HostAccount
	{
		/// <summary>
		/// Returns the names of users who are members of this group. 
		/// </summary>
		string[] Users { get; }
	}

	#endregion
}
