namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   /// The hardware version of a virtual machine.
   /// </summary>
   public enum VMVersion
   {
      /// <summary>
      /// The version is not known.
      /// </summary>
      Unknown,
      v4,
      v7,
      v8,
      v9,
      v10,
      v11,
      v12,
      v13
   }
}
