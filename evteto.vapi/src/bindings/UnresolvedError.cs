using evteto.vapi.data;

namespace evteto.vapi.bindings
{
   /**
    * Unresolved Error bean.
    */
   public sealed class UnresolvedError : ApiError
   {
      /**
       * Error value.
       */
      private ErrorValue errorValue;

       /**
     * Class constructor.
     *
     * @param errorValue Error value for the exception.
     */
       public UnresolvedError(ErrorValue errorValue)
       {
           // The error value is kept as it is and is also returned as the data value of this
           // error.
           this.errorValue = errorValue;
       }

      /**
       * {@inheritDoc}.
       */
      public override StructValue _GetDataValue()
      {
          return errorValue;
      }

      /**
       * {@inheritDoc}.
       */
      public override bool _HasTypeNameOf<T>()
      {
          return BindingsUtil.HasTypeNameOf<T>(errorValue);
      }

      /**
       * {@inheritDoc}.
       */
      public override T _ConvertTo<T>()
      {
          // Conversion is handed to BindingsUtil with this whole error, not only with its value.
          return BindingsUtil.ConvertTo<T>(this);
      }
   }
}
