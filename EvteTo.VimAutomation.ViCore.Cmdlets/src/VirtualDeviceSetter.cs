using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="description">Used as base class for Set- VirtualDevice cmdlets</para>
   /// </summary>
   public abstract class VirtualDeviceSetter : BaseCmdlet
   {
   }
}
