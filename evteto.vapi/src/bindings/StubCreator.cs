namespace evteto.vapi.bindings {
   /**
    * Interface for creating stubs for the supported EvteTo VAPI services.
    * A service is an interface derived from IService. The interface contains the
    * operations of the service and the data types they operate on.
    */
   public interface StubCreator {
      /// <summary>
      /// Creates a stub for service interface T with no explicit stub configuration.
      /// </summary>
      T CreateStub<T>() where T : IService;
      /// <summary>
      /// Same as above, but calls made through the stub use the given stub configuration.
      /// </summary>
      T CreateStub<T>(IStubConfiguration config) where T : IService;
   }
}
