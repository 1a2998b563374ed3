namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Provides access to the underlying vSphere type instance (i.e. to the VI API view of a PowerCLI object).
   /// </summary>
   public interface ExtensionData
   {
      /// <summary>
      /// This is the underlying VI API view of the PowerCLI object.
      /// Note that in some cases the values inside the VI API types may not be mapped into the PowerCLI object.
      /// 
      /// Any value set into a VI API type is not reflected on the underlying server object. To do so pass back the PowerCLI object the extension data belongs to
      /// to the appropriate Set-* cmdlet
      /// </summary>
      object ExtensionData { get; }
      
      /// <summary>
      /// Freezes the extension data object - following calls to ExtensionData property getter will return the same object that is currently being returned.
      /// </summary>
      void LockUpdates();

      /// <summary>
      /// Unfreezes the extension data object - following calls to ExtensionData property getter will return a refreshed extension data objet. 
      /// </summary>
      void UnlockUpdates();
   }
}
