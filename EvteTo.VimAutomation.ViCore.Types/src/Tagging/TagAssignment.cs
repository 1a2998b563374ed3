namespace EvteTo.VimAutomation.ViCore.Types.V1.Tagging
{
   /// <summary>
   ///    Represents the assignment of a Tag to an Entity(i.e. VM, VIServer).
   /// </summary>
   public interface TagAssignment :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {
      /// <summary>
      /// Tag.
      /// </summary>
      Tag Tag { get; }

      /// <summary>
      /// Entity the Tag is assigned to.
      /// </summary>
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore Entity { get; }


   }
}
