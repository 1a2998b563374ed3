using evteto.vapi.core;

namespace evteto.vapi.provider.introspection {
   /// <summary>
   /// Constants used in the VAPI API introspection service.
   /// </summary>
   public class IntrospectionConstants {
      /// <summary>
      /// Identifier for Provider Introspection Service.
      /// </summary>
      public static readonly InterfaceIdentifier PROVIDER_INTROSPECTION_SERVICE_ID =
         new InterfaceIdentifier("com.evteto.vapi.std.introspection.provider");

      /// <summary>
      /// Identifier for Interface Introspection Service.
      /// </summary>
      public static readonly InterfaceIdentifier SERVICE_INTROSPECTION_SERVICE_ID =
         new InterfaceIdentifier("com.evteto.vapi.std.introspection.service");


      /// <summary>
      /// Identifier for Method Introspection Service.
      /// </summary>
      public static readonly InterfaceIdentifier OPERATION_INTROSPECTION_SERVICE_ID =
         new InterfaceIdentifier("com.evteto.vapi.std.introspection.operation");

   }
}
