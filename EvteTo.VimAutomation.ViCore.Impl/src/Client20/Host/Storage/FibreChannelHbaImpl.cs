/*
 * Extends HbaImpl for Fibre Channel adapters with node and port world wide names held as longs,
 * the port type and the speed.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

namespace EvteTo.VimAutomation.Client20.Host.Storage
{
   /// <summary>
   /// Hba and VIObjectCore also come through HbaImpl.
   /// </summary>
   public interface FibreChannelHbaImpl : EvteTo.VimAutomation.Types.Host.Storage.Hba, EvteTo.VimAutomation.Types.VIObjectCore, EvteTo.VimAutomation.Types.Host.Storage.FibreChannelHba, HbaImpl
   {
      long NodeWorldWideName { get; }

      FibreChannelPortType PortType { get; }

      long PortWorldWideName { get; }

      long Speed { get; }
   }
}
