using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents an annotation in vSphere.
   /// </summary>
   public interface Annotation : VIObjectCore
   {
      /// <summary>
      /// The entity to which the annotation is attached.
      /// </summary>
      string AnnotatedEntityId { get; }

      /// <summary>
      /// The custom attribute name.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// The custom attribute value.
      /// </summary>
      string Value { get; }
   }
}
