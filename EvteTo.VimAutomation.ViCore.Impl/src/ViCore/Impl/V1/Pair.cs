namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   /// <summary>
   /// Two values kept together, e.g. a host and its server-side view, or a guest file and the
   /// local directory it goes to.
   /// </summary>
   public class Pair<TLeft, TRight>
   {
      public Pair(TLeft left, TRight right)
      {
         Left = left;
         Right = right;
      }

      public TLeft Left { get; private set; }

      public TRight Right { get; private set; }
   }
}
