/*
 * Extends Exception so that, besides the usual message and inner exception, it can carry a
 * MethodFault for a catching caller to inspect.
 */
namespace EvteTo.Hv
{
   using System;

   public class VimException : System.Exception
   {
      #region properties
      /// <summary>
      /// Constructors without a fault argument leave this null, so readers of MethodFault must
      /// allow for null; the setter can attach one later.
      /// </summary>
      private EvteTo.Hv.MethodFault methodFault;
      public EvteTo.Hv.MethodFault MethodFault {
         get {
            return this.methodFault;
         }


         set {
            this.methodFault = value;
         }
      }
      #endregion
   
      public VimException()
      {

      }
      public VimException(string message) : base(message)
      {

      }
      
      public VimException(string message, Exception innerException) : base(message, innerException)
      {

      }
      
      public VimException(string message, EvteTo.Hv.MethodFault methodFault) : base(message)
      {
         this.methodFault = methodFault;         
      }
      
      public VimException(string message, EvteTo.Hv.MethodFault methodFault, Exception inner) : base(message, inner)
      {
         this.methodFault = methodFault;         
      }
   } // VimException
} // namespace
