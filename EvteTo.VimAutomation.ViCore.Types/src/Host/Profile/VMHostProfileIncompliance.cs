namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile
{
	#region Interfaces

	using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
	using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

	/// <summary>
	/// An incompliance issue, that is an issue found during compliance checking between the host config and the host profile config.
	/// </summary>
	public interface VMHostProfileIncompliance : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
	{
		/// <summary>
		/// The id of the host which is the subject of the incompliance.
		/// </summary>
		string VMHostId { get; }

		/// <summary>
		/// The VMHost which is the subject of the incompliance.
		/// </summary>
		VMHost VMHost { get; }

		/// <summary>
		/// The id of the host profile used to check compliance.
		/// </summary>
		string VMHostProfileId { get; }

		/// <summary>
		/// Host profile used to check compliance.
		/// </summary>
		VMHostProfile VMHostProfile { get; }

		/// <summary>
		/// The properties that are incompliant.
		/// </summary>
		VMHostProfileIncomplianceElement[] IncomplianceElementList { get; }
	}

	#endregion
}
