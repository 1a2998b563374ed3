using System.IO;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1
{
	/// <summary>
	/// Result of collecting a diagnostic bundle from a host.
	/// </summary>
	public interface DiagnosticBundle
	{
		/// <summary>
		/// URL from which the diagnostic bundle can be accessed for test purposes.
		/// </summary>
		string Url { get; }

		/// <summary>
		/// ESX host from which the diagnostic bundle was collected.
		/// </summary>
		VMHost Host { get; }

		/// <summary>
		/// The local file to which the diagnostic bundle was downloaded.
		/// </summary>
		FileInfo Data { get; }
	}
}
