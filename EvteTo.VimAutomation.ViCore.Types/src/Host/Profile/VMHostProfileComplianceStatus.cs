using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile
{
	#region Enums

	/// <summary>
	/// Defines the possible values of the VMHost's compliance status against a profile.
	/// </summary>
	public enum VMHostProfileComplianceStatus
	{
		/// <summary>
		/// The VMHost is compliant with the attached profile.
		/// </summary>
		Compliant,

		/// <summary>
		/// The VMHost is not compliant with the attached profile.
		/// </summary>
		NonCompliant,

		/// <summary>
		/// The compliance status of the host is not known.
		/// </summary>
		Unknown
	}

	#endregion

}
