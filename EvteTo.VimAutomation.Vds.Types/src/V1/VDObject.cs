using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Vds.Types.V1
{
   /// <summary>
   /// Root of the distributed switch objects that are known only by their Uid (the policies and
   /// the private VLANs of a switch, port group or port).
   /// </summary>
   public interface VDObjectCore : VIObjectCore
   {
   }

   /// <summary>
   /// Root of the named distributed switch objects: switches, port groups and ports.
   /// </summary>
   public interface VDObject : VDObjectCore, VIObject
   {
   }
}
