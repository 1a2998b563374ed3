namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli
{
   using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;

   /// <summary>
   /// Represents an instance of a VMODL type.
   /// </summary>
   public class MoInstanceDescriptorImpl :
      MoInstanceDescriptorInterop
   {
      /// <summary>
      /// The id and type are set once in the internal constructor and cannot change afterwards.
      /// </summary>
      private readonly string _id;
      private readonly string _type;

      /// <summary>
      /// A globally unique identifier for the instance.
      /// </summary>
      public string Id
      { 
         [System.Diagnostics.DebuggerStepThrough]
         get { return _id; } 
      }

      /// <summary>
      /// The id of the TypeInfo object of this type.
      /// </summary>
      public string Type
      { 
         [System.Diagnostics.DebuggerStepThrough]
         get { return _type; } 
      }

      /// <summary>
      /// Only code in this assembly builds descriptors; values are stored as given.
      /// </summary>
      internal MoInstanceDescriptorImpl(string id, string type)
      {
         _id = id;
         _type = type;
      }
   }
}
