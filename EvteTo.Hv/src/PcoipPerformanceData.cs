/*
 * Groups the five Pcoip statistics objects (general, network, USB, audio and imaging) into one
 * container whose parts are set independently.
 */
namespace EvteTo.Hv {
   public class PcoipPerformanceData {
      /// <summary>
      /// Any part can be null, so a reader must check each one before reading its counters. For
      /// example, PcoipNetworkStatistics may be set while PcoipUsbStatistics is still null.
      /// </summary>
      protected PcoipGeneralStatistics _pcoipGeneralStatistics;
      protected PcoipNetworkStatistics _pcoipNetworkStatistics;
      protected PcoipUSBStatistics _pcoipUsbStatistics;
      protected PcoipAudioStatistics _pcoipAudioStatistics;
      protected PcoipImagingStatistics _pcoipImagingStatistics;
      public PcoipGeneralStatistics PcoipGeneralStatistics { 
         get { return _pcoipGeneralStatistics; }
         set { _pcoipGeneralStatistics = value; }
      }
      public PcoipNetworkStatistics PcoipNetworkStatistics { 
         get { return _pcoipNetworkStatistics; }
         set { _pcoipNetworkStatistics = value; }
      }
      public PcoipUSBStatistics PcoipUsbStatistics { 
         get { return _pcoipUsbStatistics; }
         set { _pcoipUsbStatistics = value; }
      }
      public PcoipAudioStatistics PcoipAudioStatistics { 
         get { return _pcoipAudioStatistics; }
         set { _pcoipAudioStatistics = value; }
      }
      public PcoipImagingStatistics PcoipImagingStatistics { 
         get { return _pcoipImagingStatistics; }
         set { _pcoipImagingStatistics = value; }
      }
   }
}
