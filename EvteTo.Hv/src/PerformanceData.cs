/*
 * Three nullable double readings: Cpu, Memory and Disk. Null means not supplied, and no range such
 * as 0 to 100 is enforced.
 */
using System;

namespace EvteTo.Hv {
   public class PerformanceData {
      protected Nullable<double> _cpu;
      protected Nullable<double> _memory;
      protected Nullable<double> _disk;
      public Nullable<double> Cpu { 
         get { return _cpu; }
         set { _cpu = value; }
      }
      public Nullable<double> Memory { 
         get { return _memory; }
         set { _memory = value; }
      }
      public Nullable<double> Disk { 
         get { return _disk; }
         set { _disk = value; }
      }
   }
}
