namespace EvteTo.VimAutomation.Sdk.Util10.Surrogate
{
   /// <summary>
   /// Marks an object that stands for "parameter not given" where a real object would be; a
   /// cmdlet tells the two apart with "is DefaultValue".
   /// </summary>
   public interface DefaultValue
   {
   }

   /// <summary>
   /// Stand-in values for "parameter not given" for parameters of primitive types.
   /// </summary>
   public static class DefaultPrimitiveValues
   {
      /// <summary>
      /// A string no caller would pass; compare with == (the value, not the instance, counts).
      /// </summary>
      public static readonly string String = "\u0000<not specified>\u0000";
   }
}
