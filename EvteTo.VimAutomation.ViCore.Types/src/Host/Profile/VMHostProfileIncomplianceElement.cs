namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile
{
	#region Interfaces

	using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

	/// <summary>
	/// Description of an incompliance element.
	/// </summary>
	public interface VMHostProfileIncomplianceElement : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
	{
		/// <summary>
		/// Incompliant property name.
		/// </summary>
		string PropertyName { get; }

		/// <summary>
		/// The element description.
		/// </summary>
		string Description { get; }
	}

	#endregion
}
