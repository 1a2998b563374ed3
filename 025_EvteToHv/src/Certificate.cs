//****************************************
// CERTIFICATE
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Only holds the object reference; it defines no calls of its own.
   /// </summary>
   public class Certificate : ViewBase {
      public Certificate(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}
   }
}
