/*
 * Describes a related object that can be turned into distributed port group interop objects.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Vds.Types.V1.RelatedObject;

namespace EvteTo.VimAutomation.Vds.Interop.V1.RelatedObject
{
   /// <summary>
   /// Related object base class.
   /// </summary>
   public interface VDPortgroupRelatedObject : VDPortgroupRelatedObjectBase
   {
      /// <summary>
      /// Returns the port groups that this related object resolves to.
      /// </summary>
      IEnumerable<VDPortgroupInterop> ToVDPortgroup();
   }
}
