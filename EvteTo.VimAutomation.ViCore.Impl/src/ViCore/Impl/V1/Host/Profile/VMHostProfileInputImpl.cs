/*
 * Holds one host profile input as a fixed record: its key and input type, plus the host and
 * profile uids it was created for. Only Key and Type are exposed, and ToString gives the key.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;

   public class VMHostProfileInputImpl : VMHostProfileInputInterop
   {
      private readonly string                                sw_key_placeholder_unused = null;
      private readonly string _vmHostUid;
      private readonly string _hostProfileUid;
      private readonly string _key;
      private readonly VMHostProfileInputType _type;

      /// <summary>
      /// An input named key of the host profile, for the host; type tells whether the host needs
      /// it or it does not apply.
      /// </summary>
      internal VMHostProfileInputImpl(string vmHostUid, string hostProfileUid, string key, VMHostProfileInputType type)
      {
         _vmHostUid = vmHostUid;
         _hostProfileUid = hostProfileUid;
         _key = key;
         _type = type;
      }

      public string Key
      {
         get { return _key; }
      }

      public VMHostProfileInputType Type
      {
         get { return _type; }
      }

      /// <summary>
      /// Returns the key alone, so the input prints as its name; the result is null if the object
      /// was built with a null key.
      /// </summary>
      public override string ToString()
      {
         return _key;
      }
   }
}
