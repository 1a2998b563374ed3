namespace EvteTo.Hv {
   using System;
   using System.ServiceModel;
   using System.ServiceModel.Channels;
   using System.Xml;
   using System.Xml.Linq;

   /// <summary>
   /// Turns a SOAP fault from the ViewApi service into a VimException that carries the
   /// client-side MethodFault read from the fault detail.
   /// </summary>
   public static class FaultUtility {
      /// <summary>
      /// Returns (does not throw) the exception for the fault. The detail element, when the fault
      /// has one, is read by its xsi:type into the ViewApi fault contract of that name and
      /// converted with VIConvert; a fault without detail gives a VimException whose MethodFault
      /// is null. The original exception is kept as InnerException.
      /// </summary>
      public static Exception HandleFault(FaultException e) {
         MethodFault fault = null;
         MessageFault messageFault = e.CreateMessageFault();
         if (messageFault.HasDetail) {
            ViewApi.MethodFault wsdlFault = EvteTo.Binding.Wcf.FaultUtility.GetMethodFault<ViewApi.MethodFault>(() => messageFault.GetReaderAtDetailContents(), null);
            fault = VIConvert.ToVim(wsdlFault) as MethodFault;
         }
         return new VimException(e.Message, fault, e);
      }
   }
}
