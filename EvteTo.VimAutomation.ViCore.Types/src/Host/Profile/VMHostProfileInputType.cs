using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;


namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile
{
	#region Enums

	/// <summary>
	/// Represents Host Profile's input types. The values are specific for each host.
	/// </summary>
	public enum VMHostProfileInputType
	{
		/// <summary>
		/// Input is required when the profile is applied.
		/// </summary>
		Required,

		/// <summary>
		/// Input is not applicable for this host.
		/// </summary>
		Inapplicable
	}
	#endregion

}
