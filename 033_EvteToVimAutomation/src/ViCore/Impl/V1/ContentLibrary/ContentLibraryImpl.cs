using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;


namespace EvteTo.VimAutomation.ViCore.Impl.V1.ContentLibrary
{
   /// <summary>
   /// Implementation of the ContentLibrary api type.
   /// </summary>
   public class ContentLibraryImpl : ContentLibraryInterop
   {
      /// <summary>
      /// Holds only a name; ToString returns it.
      /// </summary>
      public ContentLibraryImpl(string name)
      {
         Name = name;
      }

      public string Name {get; private set;}

      public override string ToString()
      {
         return Name;
      }
   }
}
