namespace evteto.vapi.bindings.type
{
    /**
 * Type corresponding to datetime data-value.
 */
    public class DateTimeType : IType {
        /**
     * @see evteto.vapi.bindings.IType#Accept(evteto.vapi.bindings.type.ITypeVisitor)
     */
        public void Accept(ITypeVisitor visitor) {
            // Values are read from and written to string data values.
            visitor.Visit(this);
        }
    }
}
