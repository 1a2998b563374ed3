/*
 * Describes a related object that can be turned into distributed switch interop objects.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Vds.Types.V1.RelatedObject;

namespace EvteTo.VimAutomation.Vds.Interop.V1.RelatedObject
{
   /// <summary>
   /// RelatedObject base class.
   /// </summary>
   public interface VDSwitchRelatedObject : VDSwitchRelatedObjectBase
   {
      /// <summary>
      /// Returns the switches that this related object resolves to.
      /// </summary>
      IEnumerable<VDSwitchInterop> ToVDSwitch();
   }
}
