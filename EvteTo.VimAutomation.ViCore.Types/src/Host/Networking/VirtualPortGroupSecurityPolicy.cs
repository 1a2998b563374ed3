using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces
	/// <summary>
	/// Represents a security policy on a virtual port group on a VMHost.
	/// </summary>
	public interface VirtualPortgroupSecurityPolicy : SecurityPolicy
	{

		/// <summary>
		/// Associated virtual port group.
		/// </summary>
		VirtualPortGroup VirtualPortGroup { get; }

		/// <summary>
		/// Flag that indicates whether the security policy is inherited
		/// from the parent switch.
		/// </summary>
		bool AllowPromiscuousInherited { get; }

		/// <summary>
		/// Flag that indicates whether the security policy is inherited
		/// from the parent switch.
		/// </summary>
		bool ForgedTransmitsInherited { get; }

		/// <summary>
		/// Flag that indicates whether the security policy is inherited
		/// from the parent switch.
		/// </summary>
		bool MacChangesInherited { get; }
	}
	#endregion
}
