namespace evteto.vapi.bindings.type
{
   /**
    * Type corresponding to anyError data-value.
    */
   public class AnyErrorType : IType
   {
      /**
       * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
       */
      public void Accept(ITypeVisitor visitor)
      {
         // Visitors handle anyError on its own path, with no field checks.
         visitor.Visit(this);
      }
   }
}
