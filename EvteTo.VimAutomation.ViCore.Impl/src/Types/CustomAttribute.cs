using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a custom attribute
   /// </summary>
   public interface CustomAttribute : NamedObject, VIObjectCore
   {
      /// <summary>
      /// Identifier of the VIServer on which this attribute is defined.
      /// </summary>
      string ServerId { get; }

      /// <summary>
      /// Kind of entity the attribute applies to; null when the attribute is not limited to one
      /// kind.
      /// </summary>
      CustomAttributeTargetType? TargetType { get; }
   }
}
