namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   /// Identifiers of guest operating systems, as the GuestId parameter takes them.
   /// </summary>
   public enum VMGuestOsIdentifier
   {
      DOSGuest,
      winNetStandardGuest,
      /// <summary>
      /// Another operating system, named by the alternate guest name.
      /// </summary>
      otherGuest,
      /// <summary>
      /// Another 64-bit operating system, named by the alternate guest name.
      /// </summary>
      otherGuest64
   }
}
