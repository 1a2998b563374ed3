/*
 * Pairs a MethodFault with an untyped result object. Both are set independently, and nothing
 * enforces that only one of them is filled.
 */
namespace EvteTo.Hv {
   public class PartialFailureFaultResult {
      protected MethodFault _fault;
      protected object _result;
      public MethodFault Fault { 
         get { return _fault; }
         set { _fault = value; }
      }
      public object Result { 
         get { return _result; }
         set { _result = value; }
      }
   }
}
