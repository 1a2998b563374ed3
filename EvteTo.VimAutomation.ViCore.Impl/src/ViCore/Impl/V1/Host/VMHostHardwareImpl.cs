using System;
using System.Collections.Generic;
using System.Threading;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Surrogate;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   /// <summary>
   /// Chassis fields (manufacturer, model, serial, asset tag) start from the host summary and may
   /// be filled in later by AddCimData on another thread. Memory and power-supply data come only
   /// from AddCimData, so their getters always block until it has run.
   /// </summary>
   public class VMHostHardwareImpl : VersionedObjectImpl, VMHostHardwareInterop
   {
      /// <summary>
      /// These four are volatile because AddCimData writes them from a background thread while
      /// getters may read them without waiting.
      /// </summary>
      private volatile string _serialNumber;

      private volatile string _assetTag;

      private volatile string _manufacturer;

      private volatile string _model;

      private readonly ManualResetEvent _cimInitializationComplete = new ManualResetEvent(false);

      private readonly List<VimException> _errors = new List<VimException>();

      private int _memorySlotCount;

      private VMHostMemoryModule[] _memoryModules;

      private VMHostPowerSupply[] _powerSupplies;

      /// <summary>
      /// This is 0 until the first WaitForAllData call swaps it to 1; it ensures the collected
      /// errors are reported only once.
      /// </summary>
      private int _isErrorsProcessed;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="vmHost"></param>
      /// <param name="view">FOR INTERNAL USE ONLY!!!</param>
      public VMHostHardwareImpl(VMHostInterop vmHost, HostSystem view)
      {
         VMHost = vmHost;
         if (view.Summary != null && view.Summary.Hardware != null)
         {
            _manufacturer = view.Summary.Hardware.Vendor;
            _model = view.Summary.Hardware.Model;
            // Either key supplies the serial number, and the first matching entry wins. When
            // neither is present, the field keeps the DefaultPrimitiveValues.String sentinel, so
            // later code can tell "not yet known" from a real value.
            _serialNumber = GetIdentifyingInfo(view.Summary.Hardware.OtherIdentifyingInfo, 
               "serialnumber", "servicetag");
            _assetTag = GetIdentifyingInfo(view.Summary.Hardware.OtherIdentifyingInfo, "assettag");
            CpuModel = view.Summary.Hardware.CpuModel;
            CpuCount = view.Summary.Hardware.NumCpuPkgs;
            CpuCoreCountTotal = view.Summary.Hardware.NumCpuCores;
            MhzPerCpu = view.Summary.Hardware.CpuMhz;
            NicCount = view.Summary.Hardware.NumNics;
         }
         if( view.Hardware != null && view.Hardware.BiosInfo != null )
         {
            BiosVersion = view.Hardware.BiosInfo.BiosVersion;
         }
          Uid = DistinguishedName.AppendRdn( ((Sdk.Types.V1.VIObjectCore)vmHost).Uid, "VMHostHardware", "" );
      }

      VMHost VMHostHardware.VMHost
      {
         get { return VMHost; }
      }

      /// <summary>
      /// VMHost this object represents.
      /// </summary>
      ///
      public VMHostInterop VMHost { get; private set; }

      /// <summary>
      /// Hardware manufacturer
      /// </summary>
      ///
      public string Manufacturer
      {
         get
         {
            // This returns at once if the summary already had a value; it blocks on the background
            // data only when it is missing.
            if (!String.IsNullOrEmpty(_manufacturer)) return _manufacturer;

            WaitForAllData();
            return _manufacturer;
         }
      }

      /// <summary>
      /// Hardware model
      /// </summary>
      ///
      public string Model
      {
         get
         {
            if (!String.IsNullOrEmpty(_model)) return _model;

            WaitForAllData();
            return _model;
         }
      }

      /// <summary>
      /// Serial number for this host.
      /// </summary>
      ///
      public string SerialNumber
      {
         get
         {
            // Serial and asset tag test against the sentinel, not emptiness. An empty string
            // reported by the host is returned as is, and the sentinel is turned into null only
            // after waiting.
            if (_serialNumber != DefaultPrimitiveValues.String) return _serialNumber;

            WaitForAllData();
            return _serialNumber == DefaultPrimitiveValues.String ? null : _serialNumber;
         }
      }

      /// <summary>
      /// Asset tag for this host
      /// </summary>
      ///
      public string AssetTag
      {
         get
         {
            if (_assetTag != DefaultPrimitiveValues.String) return _assetTag;

            WaitForAllData();

            return _assetTag == DefaultPrimitiveValues.String ? null : _assetTag;
         }
      }

      /// <summary>
      /// Version of the BIOS installed
      /// </summary>
      ///
      public string BiosVersion { get; private set; }

      /// <summary>
      /// The model of the CPUs.
      /// </summary>
      ///
      public string CpuModel { get; private set; }

      /// <summary>
      /// Number of physical CPUs or sockets on the host
      /// </summary>
      ///
      public int CpuCount { get; private set; }

      /// <summary>
      /// Total number of physical cores on all CPUs in this host
      /// </summary>
      ///
      public int CpuCoreCountTotal { get; private set; }

      /// <summary>
      /// Maximum speed of CPU in MHz
      /// </summary>
      ///
      public int MhzPerCpu { get; private set; }

      /// <summary>
      /// Maximum number of installable memory modules
      /// </summary>
      ///
      public int MemorySlotCount
      {
         get
         {
            // This always blocks, because only AddCimData sets this value. If AddCimData is never
            // called, this getter waits forever.
            WaitForAllData();
            return _memorySlotCount;
         }
      }

      /// <summary>
      /// Information on installed memory modules
      /// </summary>
      ///
      public VMHostMemoryModule[] MemoryModules
      {
         get
         {
            WaitForAllData();
            return _memoryModules;
         }
      }

      /// <summary>
      /// Information on installed power supplies
      /// </summary>
      ///
      public VMHostPowerSupply[] PowerSupplies
      {
         get
         {
            WaitForAllData();
            return _powerSupplies;
         }
      }

      /// <summary>
      /// Number of physical network interfaces on the host
      /// </summary>
      ///
      public int NicCount { get; private set; }

      /// <summary>
      /// The UID of the current host object prepended with "VMHostHardware" to denote it is a hardware object of a host
      /// </summary>
      ///
      public string Uid { get; private set; }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ((VIObjectCoreInterop)VMHost).GetClient();
      }
      
      internal bool IsChassisDataIncomplete()
      {
         // The test mirrors the getters' rules: manufacturer and model count as missing when
         // empty, serial and asset tag only when still the sentinel.
         return string.IsNullOrEmpty(_manufacturer) || string.IsNullOrEmpty(_model) || _serialNumber == DefaultPrimitiveValues.String || _assetTag == DefaultPrimitiveValues.String;
      }

      internal void AddCimData(string manufacturer, string model, string serialNumber, string assetTag, int memorySlotCount, IList<VMHostMemoryModuleInterop> memoryModules, IList<VMHostPowerSupplyInterop> powerSupplies, IList<VimException> errors)
      {
         // Sometimes, set method of CimInitializationComplete is not able to execute
         // because of some previous exception. Hence, to avoid program got stuck
         // we use a try/finally block
         try
         {
            // NOTE: Be careful on what data are read before waiting for CimData! If you try to read 
            // some of those two events during CimData generation on ManagedThread + waiting for them
            // will end up with deadlock


            // MAKE SURE ERRORS ARE ADDED BEFORE 'cimInitializationComplete.Set()'
            _errors.AddRange(errors);

            // Fill in missing data from CIM
            if (String.IsNullOrEmpty(_manufacturer)) _manufacturer = manufacturer;
            if (String.IsNullOrEmpty(_model)) _model = model;
            // Serial and asset tag are also overwritten when empty, unlike the getters' check, so
            // CIM can replace a blank value from the summary.
            if (_serialNumber == DefaultPrimitiveValues.String || String.IsNullOrEmpty(_serialNumber)) _serialNumber = serialNumber;
            if (_assetTag == DefaultPrimitiveValues.String || String.IsNullOrEmpty(_assetTag)) _assetTag = assetTag;
            _memorySlotCount = memorySlotCount;
            _memoryModules = UpcastListToArray<VMHostMemoryModuleInterop, VMHostMemoryModule>(memoryModules);
            _powerSupplies = UpcastListToArray<VMHostPowerSupplyInterop, VMHostPowerSupply>(powerSupplies);
         }
         finally
         {
            // The event is set in finally, so waiters are released even if filling the data
            // throws; they then see whatever was assigned so far.
            _cimInitializationComplete.Set();
         }
      }

      internal void WaitForAllData()
      {
         _cimInitializationComplete.WaitOne();

         // Exchange makes the first caller, across all threads, the only one that forwards errors.
         // Later callers return straight after the wait.
         if (Interlocked.Exchange(ref _isErrorsProcessed, 1) == 0)
         {
            foreach (var error in _errors)
            {
               Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
            }
         }
      }

      /// <summary>
      /// Returns requested value from OtherIdentifyingInfo array. 
      /// </summary>
      private string GetIdentifyingInfo(HostSystemIdentificationInfo[] otherIdentifyingInfo, params string[] keys)
      {
         var result = DefaultPrimitiveValues.String;

         // A null info array is treated as empty, and the result is the sentinel.
         foreach (var identifyingInfo in otherIdentifyingInfo ?? new HostSystemIdentificationInfo[0])
         {
            // Spaces are stripped and comparison ignores case, so "Service Tag" matches
            // "servicetag".
            var key = identifyingInfo.IdentifierType.Key.Replace(" ", ""); // keys could have spaces in different cases, e.g. "serviceTag" or "service tag"

            foreach (var recognisedKey in keys)
            {
               if (string.Equals(key, recognisedKey, StringComparison.InvariantCultureIgnoreCase))
               {
                  return identifyingInfo.IdentifierValue;
               }
            }
         }

         return result;
      }

      /// <summary>
      /// This copies element by element to produce an array of the base interface type. A null list
      /// gives null, not an empty array.
      /// </summary>
      private TBase[] UpcastListToArray<TDerived, TBase>(IList<TDerived> list) where TDerived : TBase
      {
         if (list == null) return null;

         var result = new TBase[list.Count];

         var resultEnumrator = list.GetEnumerator();

         for (int i = 0; i < list.Count; i++)
         {
            resultEnumrator.MoveNext();
            result[i] = resultEnumrator.Current;
         }

         return result;
      }
   }

   /// <summary>
   /// This debug timer is inactive unless IsOn is set. Poke starts the clock on its first use if
   /// Restart was never called.
   /// </summary>
   internal static class VmhhwTimer
   {
      public static volatile bool IsOn = false;

      public static void Restart( string message )
      {
         if (!IsOn) return;

         _clock = DateTime.Now;
         Console.WriteLine("TIMER: " + message);
      }

      public static void Poke( string message )
      {
         if (!IsOn) return;

         var now = DateTime.Now;

         // Cannot do this without a lock because of a race condition.
         if( _clock == DateTime.MinValue )
         {
            // Double-checked so that concurrent first Pokes agree on a single start time.
            lock( _lock )
            {
               if( _clock == DateTime.MinValue )
               {
                  _clock = now;
               }
            }
         }

         var span = now - _clock;

         Console.WriteLine("TIMER: {0,10} {1}", span.TotalSeconds, message);
      }

      private static DateTime _clock = DateTime.MinValue;

      private static Object _lock = new Object();
   }
}
