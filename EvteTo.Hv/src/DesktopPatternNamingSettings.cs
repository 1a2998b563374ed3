/*
 * Holds pattern-based naming and sizing values for machines: a naming pattern, maximum, spare and
 * optional minimum counts, and a provisioning time string.
 */
using System;

namespace EvteTo.Hv {
    public class DesktopPatternNamingSettings {
   protected string _namingPattern ;
      public string NamingPattern {
 set { this._namingPattern = value; }
 get { return this._namingPattern ; }
  }
   protected int _maxNumberOfMachines ;
      public int MaxNumberOfMachines {
 set { this._maxNumberOfMachines = value; }
 get { return this._maxNumberOfMachines ; }
  }
   protected int _numberOfSpareMachines ;
      public int NumberOfSpareMachines {
 set { this._numberOfSpareMachines = value; }
 get { return this._numberOfSpareMachines ; }
  }
   protected string _provisioningTime ;
      public string ProvisioningTime {
 set { this._provisioningTime = value; }
 get { return this._provisioningTime ; }
  }
   /// <summary>
   /// Only the minimum is nullable, and no setter compares the counts. Max 10 with Min 12 is stored
   /// as given, so callers must check the ordering themselves.
   /// </summary>
   protected System.Nullable<int> _minNumberOfMachines ;
      public System.Nullable<int> MinNumberOfMachines {
 set { this._minNumberOfMachines = value; }
 get { return this._minNumberOfMachines ; }
  }
    }
}
