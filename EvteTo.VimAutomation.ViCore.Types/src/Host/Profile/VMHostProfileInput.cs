namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile
{
	#region Interfaces

	/// <summary>
	/// Represents Host Profile's inputs which are values specific for each host.
	/// </summary>
	public interface VMHostProfileInput
	{
		/// <summary>
		/// Uniquely identifies the input field.
		/// </summary>
		string Key { get; }

		/// <summary>
		/// The type of the field, Required or Inapplicable
		/// </summary>
		VMHostProfileInputType Type { get; }
	}

	#endregion

}
