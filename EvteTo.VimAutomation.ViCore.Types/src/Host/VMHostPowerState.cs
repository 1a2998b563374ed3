namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Enums
	/// <summary>
	/// Possible values for a VMHost's power state.
	/// </summary>
	public enum VMHostPowerState
	{
		/// <summary>The VMHost is powered off.</summary>
		PoweredOff,

		/// <summary>The VMHost is powered on.</summary>
		PoweredOn,

		/// <summary>The VMHost is in standby mode.</summary>
		StandBy,

		/// <summary>The power state of the VMHost is not known.</summary>
		Unknown
	}
	#endregion
}
