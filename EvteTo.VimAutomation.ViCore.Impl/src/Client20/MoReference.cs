/*
 * Declares a one-member interface through which an object exposes the ManagedObjectReference that
 * it refers to, so code can read that reference without knowing the object's concrete type.
 */
using System.ComponentModel; // EditorBrowsable
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Vds;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Datacenter;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Common;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Types;
using VIType = EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.Vim;

/* Client20 core code: generated types and methods. */

namespace EvteTo.VimAutomation.Client20
{
	/// <summary>
	/// Any type implementing this interface needs to supply only MoRef; the interface has no other
	/// members and no base interfaces.
	/// </summary>
	public interface MoReference
	{
		/// <summary>
		/// Managed object reference.
		/// </summary>
		ManagedObjectReference MoRef
		{
			// The property has a getter only, so this interface lets callers read the reference
			// but not set or replace it.
			get;
		}
	}
}
