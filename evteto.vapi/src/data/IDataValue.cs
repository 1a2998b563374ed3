namespace evteto.vapi.data {
   /*
   * This is an interface wrapper for data values
   */
   public interface IDataValue {
      /// <summary>
      /// Lets callers branch on the kind of a value without type checks.
      /// </summary>
      DataType GetDataType();
   }
}
