using System;

namespace EvteTo.VimAutomation.ViCore.Util10Ps.Provider
{
   /// <summary>
   /// Marks a parameter that, when not given, takes the inventory object at the current location
   /// of a VI provider drive (for example after "cd vi:\Datacenter\host"). With
   /// <see cref="SearchUp"/> the nearest suitable object up the path is taken.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
   public class ProviderContextAttribute : Attribute
   {
      /// <summary>
      /// Look at the parent locations when the current one holds no suitable object.
      /// </summary>
      public bool SearchUp { get; set; }

      /// <summary>
      /// The type the object must have; by default the parameter's (element) type.
      /// </summary>
      public Type AcceptableType { get; set; }
   }
}
