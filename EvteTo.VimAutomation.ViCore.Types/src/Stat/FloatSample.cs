namespace EvteTo.VimAutomation.ViCore.Types.V1.Stat
{
   /// <summary>
   /// Object containing a performance statistics sampling information for a metric with type double.
   /// Unit per Sample interval: Percentage
   /// </summary>
   public interface FloatSample
   {
      /// <summary>
      ///  Represents the Sample.Instance value for the value. 
      /// If the value is a float type Sample.Instance should be used instead.
      /// </summary>
       float Value { get; }
   }

}
