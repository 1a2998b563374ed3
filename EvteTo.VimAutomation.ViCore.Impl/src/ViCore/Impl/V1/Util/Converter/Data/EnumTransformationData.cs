using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.Data
{
   /// <summary>
   /// Holds mapping for enum to literal string conversion.
   /// Any new class that requires this type of conversion needs to be initialized in the <see langword="static"/> constructor.
   /// The two-way dictionary enables this class to covert enums to strings and strings to enums for any defined type.
   /// </summary>
   /// <example>
   /// EnumTransformationData.MappingDictionary[typeof(MyAwesomeEnum)] = new TwoWayDictionary<Enum, string>();
   /// EnumTransformationData.MappingDictionary[typeof(MyAwesomeEnum)]["SomeStringValue"] = MyAwesomeEnum.MyAswsomeEnumValue;
   /// EnumTransformationData.MappingDictionary[typeof(MyAwesomeEnum)][MyAwesomeEnum.MyAswsomeEnumValue] = "SomeStringValue";
   /// </example>
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.UniversalConverter"/>
   internal class EnumTransformationData
   {
      internal static Dictionary<Type, TwoWayDictionary<Enum, string>> MappingDictionary;
      /// <summary>
      /// Maps are filled once, the first time this class is used. Keys are the enum Type, and each
      /// value table goes both ways, so the same pairs drive both directions of EnumConverter.
      /// </summary>
      static EnumTransformationData()
      {
         MappingDictionary = new Dictionary<Type, TwoWayDictionary<Enum, string>>();
         //Add enum mapping here
         MappingDictionary.Add(typeof(VMSwapfilePolicy), new TwoWayDictionary<Enum, string>
         {
            { VMSwapfilePolicy.WithVM, "vmDirectory" },
            { VMSwapfilePolicy.Inherit, "inherit" },
            { VMSwapfilePolicy.InHostDatastore, "hostLocal" }
         });
         // The server strings must match the server's own values exactly: DoNothing is sent as
         // "none".
         MappingDictionary.Add(typeof(HAIsolationResponse), new TwoWayDictionary<Enum, string>
         {
            { HAIsolationResponse.AsSpecifiedByCluster, "clusterIsolationResponse" },
            { HAIsolationResponse.DoNothing, "none" },
            { HAIsolationResponse.PowerOff, "powerOff" },
            { HAIsolationResponse.Shutdown, "shutdown" }
         });

      }
   }
}
